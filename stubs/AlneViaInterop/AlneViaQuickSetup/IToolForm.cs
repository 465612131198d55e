// Stands in for the host application's API: the form that shows a tool, with its buttons.
using System;
using System.ComponentModel;

namespace AlneViaQuickSetup
{
    public interface IToolForm
    {
        /// <summary>
        /// Raised by OK; a handler that sets Cancel keeps the form open.
        /// </summary>
        event CancelEventHandler OnOK;

        event EventHandler OnHelp;

        /// <summary>
        /// Raised by Next and Back in wizard mode: the tool moves between its own pages.
        /// </summary>
        event EventHandler OnNext;

        event EventHandler OnBack;

        /// <summary>
        /// Raised by Cancel; a handler that sets Cancel keeps the form open.
        /// </summary>
        event CancelEventHandler OnCancel;

        bool WizardMode { set; }

        bool OKEnabled { set; }

        bool BackEnabled { set; }

        bool NextEnabled { set; }
    }
}
