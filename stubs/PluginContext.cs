// Stand-in for the host's plug-in API (Resto.Front.Api): its till log writes each line to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static TillLog Log { get; } = new TillLog();
    }

    public class TillLog
    {
        public void Info(string message) => Console.WriteLine("Info: " + message);

        public void Warn(string message) => Console.WriteLine("Warn: " + message);

        public void Error(string message) => Console.WriteLine("Error: " + message);

        public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);
    }
}
