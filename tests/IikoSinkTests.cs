/*
 * Checks what IikoSink hands to the host's plugin log by capturing standard output, where that log
 * writes, and comparing the captured text. HostLog runs the logging action through a Verbose
 * pipeline so no level is filtered out, and disposes the logger before reading the output.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        // Logs through a Serilog pipeline as a caller does and returns what reached the host's plugin log.
        private static string HostLog(Action<ILogger> log, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                log(logger);
            }
            // TrimEnd removes the newline that Console.WriteLine adds, so the expected strings
            // need none.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void InformationEventReachesHostLogAsInfo()
        {
            Assert.Equal("INFO Order 42 closed", HostLog(logger => logger.Information("Order {OrderId} closed", 42)));
        }

        [Fact]
        public void GivenFormatProviderRendersValues()
        {
            // With the current culture set to invariant, the comma in 1,5 can only come from the
            // de-DE provider passed in.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("INFO Total 1,5", HostLog(logger => logger.Information("Total {Total}", 1.5), new CultureInfo("de-DE")));
        }

        /// <summary>
        /// The rows expect Error and Fatal to reach the host as ERROR, with the exception text only
        /// when one is given, and Debug as WARN.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR Sale 7 System.Exception: boom")]
        [InlineData(LogEventLevel.Error, false, "ERROR Sale 7")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Sale 7 System.Exception: boom")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR Sale 7")]
        [InlineData(LogEventLevel.Debug, false, "WARN Sale 7")]
        public void EmitMapsLevelToHostLog(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new Exception("boom") : null;
            Assert.Equal(expected, HostLog(logger => logger.Write(level, exception, "Sale {Id}", 7)));
        }
    }
}
