namespace ComHost
{
    /// <summary>
    /// Starts the program as a host does through its COM entry: ComHost REGNR YEAR PATH.xml
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // The window thread is a foreground thread: the process ends when the window is closed.
            new OncoBoxBrustCom.MainClass().OpenAppWithXmlPath(args[0], args[1], args[2], 0);
        }
    }
}
