namespace JalroLia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface of the set-up dialog's events, served by _ICTSetupDialogEvents_EventProvider.
    /// The provider holds no C# events, so none is declared here.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICTSetupDialogEvents_Event
    {
    }

    [ComVisible(false)]
    public delegate void _ICTSetupDialogEvents_OnHelpEventHandler();

    /// <summary>
    /// Receives the dialog's OnHelp event for one advised handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICTSetupDialogEvents_SinkHelper
    {
        public _ICTSetupDialogEvents_OnHelpEventHandler m_OnHelpDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Does nothing while no handler is stored.
        /// </summary>
        public void OnHelp()
        {
            if (this.m_OnHelpDelegate != null)
            {
                this.m_OnHelpDelegate();
            }
        }

        internal _ICTSetupDialogEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnHelpDelegate = null;
        }
    }
}
