using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            
            // Errors and fatal events go to the host error log; Information goes to info, and Verbose,
            // Debug and Warning fall through to warn.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                // The exception is passed alongside the message so the host log keeps its details.
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }
            
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            
            PluginContext.Log.Warn(message);
        }
    }
}
