using System;
using System.Windows.Forms;

namespace PelvaRio
{
    static class Program
    {
        /// <summary>
        /// Reads the response files, gathers the state, and runs the wizard only when there is
        /// something to migrate. The exit code is set by StateData.Finish.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            CommandLine.Parse(args);
            StateData.Init();
            if (StateData.AnythingToDo())
            {
                Application.Run(new MyAppContext());
            }
            StateData.Finish();
        }
    }
}
