// Stands in for the host's quick-setup manager (IQSManager): opens a tool by its class name,
// keeps the session's flags, and moves on from the tool shown. It runs one tool, so there is no
// next or previous tool to go to.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AlneViaInterop;
using AlneViaQuickSetup;

namespace AlneViaHost
{
    public class QuickSetupManager : IQSManager
    {
        /// <summary>
        /// The assemblies whose tools can be opened.
        /// </summary>
        private static readonly string[] PlugIns = { "FenveZa.AlneVia.MentorQuickSetup" };

        private readonly ICTSoftApplication mApp;
        private readonly ICTSoftDrive mDrive;
        private readonly Dictionary<string, string> mFlags = new Dictionary<string, string>();
        private ToolForm mCurrent;

        public QuickSetupManager(ICTSoftApplication app, ICTSoftDrive drive)
        {
            mApp = app;
            mDrive = drive;
        }

        public bool HelpVisible { get; set; }

        public bool HelpEnabled { get; set; }

        public bool BackEnabled { get; set; }

        public bool NextEnabled { get; set; }

        public bool DoneEnabled { get; set; }

        public bool SkipVisible { get; set; }

        public bool SkipEnabled { get; set; }

        public int SubPage { get; set; }

        /// <summary>
        /// Creates the tool of that class name (full or short), initialises it and hands it its
        /// form and this manager; null when there is no such tool. Showing the form calls ToolShown.
        /// </summary>
        public ToolForm Open(string className)
        {
            foreach (string plugIn in PlugIns)
            {
                foreach (Type type in Assembly.Load(plugIn).GetTypes())
                {
                    if ((type.FullName == className || type.Name == className) && typeof(ICTSoftTool).IsAssignableFrom(type))
                    {
                        ICTSoftTool tool = (ICTSoftTool)Activator.CreateInstance(type);
                        tool.Initialise(mApp, mDrive);
                        ToolForm form = new ToolForm(tool);
                        tool.ToolForm = form;
                        ((IQSPage)tool).QSManager = this;
                        mCurrent = form;
                        return form;
                    }
                }
            }
            return null;
        }

        public string GetFlag(string name)
        {
            string value;
            return mFlags.TryGetValue(name, out value) ? value : null;
        }

        public void SetFlag(string name, string value)
        {
            mFlags[name] = value;
        }

        /// <summary>
        /// Leaves the tool shown forwards: the page is validated and committed, and its form closes.
        /// </summary>
        public void NextTool()
        {
            IQSEvents page = (IQSEvents)mCurrent.Tool;
            if (page.ValidatePage(true) && page.CommitData(true))
            {
                mCurrent.CloseWith(DialogResult.OK);
            }
        }

        /// <summary>
        /// Leaves the tool shown backwards: its form closes without a commit.
        /// </summary>
        public void PreviousTool()
        {
            mCurrent.CloseWith(DialogResult.Cancel);
        }

        public DialogResult ShowTool(string className)
        {
            ToolForm previous = mCurrent;
            ToolForm form = Open(className);
            if (form == null)
            {
                Console.Error.WriteLine("No tool " + className);
                return DialogResult.Cancel;
            }
            try
            {
                return form.ShowDialog();
            }
            finally
            {
                form.Dispose();
                mCurrent = previous;
            }
        }
    }
}
