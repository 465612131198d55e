// Stands in for the host application: mono AlneViaHost.exe <ToolClassName> [DriveProperty=Value ...]
// opens the tool on the stand-in Mentor MP drive of MentorMP.txt.
using System;
using System.IO;
using System.Windows.Forms;

namespace AlneViaHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: AlneViaHost.exe <ToolClassName> [DriveProperty=Value ...]");
                return 2;
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            HostDrive drive = new HostDrive(Path.Combine(dir, "MentorMP.txt"));
            for (int i = 1; i < args.Length; i++)
            {
                string[] nameValue = args[i].Split(new[] { '=' }, 2);
                drive.SetPropertyValue(nameValue[0], nameValue.Length > 1 ? nameValue[1] : "", false);
            }
            Application.EnableVisualStyles();
            // The quick-setup part's data folder lies beside it.
            QuickSetupManager qsm = new QuickSetupManager(new HostApplication(Path.Combine(dir, "data") + Path.DirectorySeparatorChar), drive);
            ToolForm form = qsm.Open(args[0]);
            if (form == null)
            {
                Console.Error.WriteLine("No tool " + args[0]);
                return 1;
            }
            Application.Run(form);
            return 0;
        }
    }
}
