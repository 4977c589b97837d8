/*
 * Builds a Serilog logger at Debug level writing only to IikoSink, logs an information event, an
 * error with an exception and a warning, then disposes the logger.
 */
using System;
using Plugin.Extension;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
            logger.Information("Order {OrderId} closed", 42);
            logger.Error(new InvalidOperationException("printer offline"), "Receipt for order {OrderId} not printed", 42);
            logger.Warning("Table {Table} open for {Minutes} minutes", 7, 95);
            logger.Dispose();
        }
    }
}
