// Stand-in for the POS host's plug-in API: only the plugin log that IikoSink calls,
// writing each entry as one line to standard output. The host's real API replaces it by reference.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
