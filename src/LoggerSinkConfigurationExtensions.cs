/*
 * Registers IikoSink as a Serilog sink, so configured loggers write rendered events into the iiko
 * host log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed unchanged to message rendering.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
