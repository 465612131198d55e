// Stands in for the host application: mono AlneViaHost.exe <ToolClassName|ViewClassName> [DriveProperty=Value ...]
// opens the tool (or, given a view's class name, the view) on the stand-in Mentor MP drive of
// MentorMP.txt; "m.pp=value" lines on stdin change the drive's values.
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
                Console.Error.WriteLine("usage: AlneViaHost.exe <ToolClassName|ViewClassName> [DriveProperty=Value ...]");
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
            HostApplication app = new HostApplication(Path.Combine(dir, "data") + Path.DirectorySeparatorChar);
            QuickSetupManager qsm = new QuickSetupManager(app, drive);
            Form form = (Form)qsm.Open(args[0]) ?? ViewForm.Open(args[0], app, drive);
            if (form == null)
            {
                Console.Error.WriteLine("No tool or view " + args[0]);
                return 1;
            }
            drive.ReadSignals(Console.In);
            Application.Run(form);
            return 0;
        }
    }
}
