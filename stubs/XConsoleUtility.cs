// Stand-in for the runtime library of the Baltie programming environment (SGP), which no
// registry serves: only the members that BaltieConsole calls, on the plain console.
namespace SGP
{
    public class XThreadAbortException : System.Exception
    {
    }
}

namespace SGP.XUtility
{
    public static class XConsoleUtility
    {
        public static void Write(string text)
        {
            System.Console.Write(text);
        }

        // Waits for the user on standard input; at the end of piped input it returns at once.
        public static void WaitForKey()
        {
            System.Console.In.Read();
        }
    }
}
