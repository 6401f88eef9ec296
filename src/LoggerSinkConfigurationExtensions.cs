/*
 * Adds a Serilog sink-configuration extension so that a logger setup can send its events through
 * IikoSink to the host plugin log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// formatProvider defaults to null and is passed unchanged to the sink, which uses it to
        /// render each message.
        /// </summary>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
