using System;

namespace ComHost
{
    /// <summary>
    /// Starts the program as a host does through its COM entry: ComHost "REGNR YEAR PATH.xml"
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // One argument: the selection window reads a command line of three or more arguments itself,
            // as the program's own start, and a host's own arguments must not be taken for that.
            string[] values = args[0].Split(new[] { ' ' }, 3);
            // The window thread is a foreground thread: the process ends when the window is closed.
            new OncoBoxBrustCom.MainClass().OpenAppWithXmlPath(values[0], values[1], values[2], 0);
        }
    }
}
