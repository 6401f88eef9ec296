/*
 * Checks how IikoSink maps Serilog events onto the host plugin log by capturing console output,
 * where that log prints each entry as its level and message. Information maps to INFO, Warning and
 * Debug to WARN, and Error and Fatal to ERROR with the exception text appended.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            // Redirects the console so the host log's lines land in output.
            Console.SetOut(output);
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            return output.ToString();
        }

        [Fact]
        public void RoutesEachLevelToTheHostLog()
        {
            var exception = new InvalidOperationException("boom");
            var log = HostLog(null, logger =>
            {
                logger.Information("info");
                logger.Error("error");
                logger.Error(exception, "failed");
                logger.Fatal(exception, "fatal");
                logger.Warning("warning");
                logger.Debug("debug");
            });

            // The trailing empty element makes the joined text end with a newline, since each
            // entry is written as its own line.
            var expected = new[]
            {
                "INFO info", "ERROR error", "ERROR failed " + exception, "ERROR fatal " + exception,
                "WARN warning", "WARN debug", ""
            };
            Assert.Equal(string.Join(Environment.NewLine, expected), log);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            var decimalComma = new NumberFormatInfo { NumberDecimalSeparator = "," };

            Assert.Equal("INFO 1,5" + Environment.NewLine, HostLog(decimalComma, logger => logger.Information("{Value}", 1.5)));
        }
    }
}
