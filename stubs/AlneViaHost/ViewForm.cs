// Stands in for the host's view window: shows a view (ICTSoftView) for the drive, after setting
// the view's I/O strings from the drive, and runs the host's parameter loop for it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AlneViaInterop;

namespace AlneViaHost
{
    public class ViewForm : Form
    {
        /// <summary>
        /// The assemblies whose views can be opened.
        /// </summary>
        private static readonly string[] PlugIns = { "FenveZa.AlneVia.IOControl" };

        private readonly Timer mLoop = new Timer();

        public ViewForm(ICTSoftView view, HostDrive drive)
        {
            View = view;
            Control page = (Control)view;
            Text = view.Title;
            ClientSize = page.Size;
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            view.CloseView += delegate { Close(); };
            mLoop.Interval = 500;
            mLoop.Tick += delegate { drive.PollLoop((ICTSoftParameterChangeNotifications)view); };
        }

        public ICTSoftView View { get; }

        /// <summary>
        /// Creates the view of that class name (full or short): sets each static property of the
        /// view that the drive's I/O strings name, then initialises the view; null when there is no
        /// such view.
        /// </summary>
        public static ViewForm Open(string className, ICTSoftApplication app, HostDrive drive)
        {
            foreach (string plugIn in PlugIns)
            {
                foreach (Type type in Assembly.Load(plugIn).GetTypes())
                {
                    if ((type.FullName == className || type.Name == className) && typeof(ICTSoftView).IsAssignableFrom(type))
                    {
                        foreach (KeyValuePair<string, string> io in drive.IOStrings)
                        {
                            PropertyInfo property = type.GetProperty(io.Key, BindingFlags.Public | BindingFlags.Static);
                            if (property != null)
                            {
                                property.SetValue(null, io.Value);
                            }
                        }
                        ICTSoftView view = (ICTSoftView)Activator.CreateInstance(type);
                        view.Initialise(app, drive, drive.IsOnline);
                        return new ViewForm(view, drive);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The loop runs while the view is shown.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            mLoop.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mLoop.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
