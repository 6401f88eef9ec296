// Stand-in for the host's plugin API, which no registry serves: only what the library calls.
// The plugin log writes each entry to standard output with its level.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
