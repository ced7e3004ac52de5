// Stand-in for the Unity engine's UnityEngine.Debug class, so that ZenroNor builds and runs on
// plain .NET. It is not the engine: it writes each message, colour tags included, as one line to
// standard output, where Unity would write it to its console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
