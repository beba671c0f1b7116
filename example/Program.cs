using Microsoft.Office.Interop.Outlook;

namespace ThinkGreen.Example
{
    /// <summary>
    /// The host's part: starts the stand-in Outlook with the profile named on the command line
    /// (default "Outlook"), loads the add-in, and runs until the main window closes.
    /// </summary>
    internal static class Program
    {
        [System.STAThread]
        private static void Main(string[] args)
        {
            Application outlook = new Application(args.Length > 0 ? args[0] : "Outlook");
            outlook.LoadAddIn(new ThisAddIn());
            outlook.Run();
        }
    }
}
