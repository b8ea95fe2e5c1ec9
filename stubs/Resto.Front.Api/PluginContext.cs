// Stand-in for iiko Front's Resto.Front.Api, which no registry serves: only the plug-in log
// that the sink calls, writing each message to the console after its level.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);

        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Warn(string message, Exception exception) => Console.WriteLine("WARN " + message + " " + exception);

        public void Debug(string message) => Console.WriteLine("DEBUG " + message);
    }
}
