// Stand-in for the host's plugin API, which the host hands to a plugin at run time:
// its plugin log, written to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Info(String message) => Console.WriteLine("INFO " + message);

            public static void Warn(String message) => Console.WriteLine("WARN " + message);

            public static void Error(String message) => Console.WriteLine("ERROR " + message);

            public static void Error(String message, Exception exception)
            {
                Error(message);
                Console.WriteLine(exception);
            }
        }
    }
}
