/*
 * Base class for wizard pages. It exposes OnBack, OnNext and OnCancel through explicit add and
 * remove accessors over private delegates. Subclasses raise these events through the protected
 * GoBack, GoNext and Cancel methods. The owning context subscribes to them to drive navigation,
 * and sets IsFirst on the page that opens the wizard.
 */
using System;
using System.Windows.Forms;

namespace PelvaRio
{
    public class WizForm : Form
    {
        private bool mIsFirst;
        private event EventHandler mGoBack;
        private event EventHandler mGoNext;
        private event EventHandler mCancel;

        #region Accessors
        public bool IsFirst
        {
            get
            {
                return mIsFirst;
            }
            set
            {
                mIsFirst = value;
            }
        }
        #endregion

        #region Event handling
        public event EventHandler OnBack
        {
            add
            {
                this.mGoBack += value;
            }
            remove
            {
                this.mGoBack -= value;
            }
        }

        public event EventHandler OnNext
        {
            add
            {
                this.mGoNext += value;
            }
            remove
            {
                this.mGoNext -= value;
            }
        }

        public event EventHandler OnCancel
        {
            add
            {
                this.mCancel += value;
            }
            remove
            {
                this.mCancel -= value;
            }
        }

        protected void GoBack()
        {
            // The null check makes raising the event a no-op when no handler is attached.
            if (mGoBack != null)
                mGoBack(this, EventArgs.Empty);
        }

        protected void GoNext()
        {
            if (mGoNext != null)
                mGoNext(this, EventArgs.Empty);
        }

        protected void Cancel()
        {
            if (mCancel != null)
                mCancel(this, EventArgs.Empty);
        }

        #endregion
    }
}
