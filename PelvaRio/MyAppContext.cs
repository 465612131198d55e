/*
 * Runs the wizard as the application context, with one instance of each page form kept for the
 * whole run. The constructor builds all five pages, hooks their Next, Cancel and Closed events,
 * and calls Next once to pick the opening page. Next steps a state machine through START, PROJECT,
 * DIGITAX, ACTION and FINISH, reading StateData to choose the next page. SwitchForm then shows
 * that page in place of the current one. StateData must already be filled before construction,
 * because the first Next runs inside the constructor.
 */
using System;
using System.Windows.Forms;

namespace PelvaRio
{
    public class MyAppContext : ApplicationContext
    {
        private FormDigitax mFormDigitax;
        private FormProjectMoveAdvised mFormProjectMoveAdvised;
        private FormProjectMoveMandatory mFormProjectMoveMandatory;
        private FormAction mFormAction;
        private FormResults mFormResults;
        private Form mCurrentForm;

        /// <summary>
        /// The state names the page now showing; Next reads it to choose both the next page and the
        /// next state.
        /// </summary>
        private enum States { START, PROJECT, DIGITAX, ACTION, FINISH };
        private States mState;

        public MyAppContext()
        {
            mState = States.START;

            mFormDigitax = new FormDigitax();
            mFormProjectMoveAdvised = new FormProjectMoveAdvised();
            mFormProjectMoveMandatory = new FormProjectMoveMandatory();
            mFormAction = new FormAction();
            mFormResults = new FormResults();


            HookForm(mFormDigitax);
            HookForm(mFormProjectMoveAdvised);
            HookForm(mFormProjectMoveMandatory);
            HookForm(mFormAction);
            HookForm(mFormResults);

            // If no opening page applies, the state becomes FINISH and SwitchForm(null) calls
            // ExitThread at once.
            Next();
        }

        // Add the event handlers to the form so we can manage the navigation between the forms
        void HookForm(WizForm frm)
        {
            frm.OnNext += new EventHandler(delegate(Object o, EventArgs a)
            {
                Next();
            });

            frm.OnBack += new EventHandler(delegate(Object o, EventArgs a)
            {
                Back();
            });

            // Cancel and Closed share one handler, so either one, from any page, ends the message
            // loop.
            frm.OnCancel += new EventHandler(frm_Closed);
            frm.Closed += new EventHandler(frm_Closed);
        }

        // A form has been closed so finish the app.
        void frm_Closed(object sender, EventArgs e)
        {
            ExitThread();
        }

        // Got a next event so move to the next form
        void Next()
        {
            WizForm frm;

            switch (mState)
            {
                case States.START:
                    // The first page is chosen in this order: mandatory move page, advised move
                    // page, Digitax page when C4DDetected, else no page at all.
                    if (StateData.MoveAlneViaProject == StateData.AlneViaProjectMoveValue.MANDATORY)
                    {
                        frm = mFormProjectMoveMandatory;
                        mState = States.PROJECT;
                        frm.IsFirst = true;
                    }
                    else if (StateData.MoveAlneViaProject == StateData.AlneViaProjectMoveValue.ADVISED)
                    {
                        frm = mFormProjectMoveAdvised;
                        mState = States.PROJECT;
                        frm.IsFirst = true;
                    }
                    else if (StateData.C4DDetected)
                    {
                        frm = mFormDigitax;
                        mState = States.DIGITAX;
                        frm.IsFirst = true;
                    }
                    else
                    {
                        frm = null;
                        mState = States.FINISH;
                    }
                    break;

                case States.PROJECT:
                    // After a project page, the Digitax page follows only if C4DDetected;
                    // otherwise the action page comes straight away.
                    if (StateData.C4DDetected)
                    {
                        frm = mFormDigitax;
                        mState = States.DIGITAX;
                        frm.IsFirst = true;
                    }
                    else
                    {
                        frm = mFormAction;
                        mState = States.ACTION;
                    }
                    break;

                case States.DIGITAX:
                    frm = mFormAction;
                    mState = States.ACTION;
                    break;

                case States.ACTION:
                    frm = mFormResults;
                    // Results are refreshed before SwitchForm shows the form, so the page opens
                    // with current data.
                    mFormResults.UpdateResults();
                    mState = States.FINISH;
                    break;

                case States.FINISH:
                // Next from the results page yields no form, so SwitchForm ends the application.
                default:
                    frm = null;
                    break;
            }
            SwitchForm(frm);
        }

        void Back()
        {
            throw new Exception("Back is not implemented");
        }

        void SwitchForm(WizForm formNew)
        {
            if (formNew != null)
            {
                if (mCurrentForm != null)
                {
                    // Each later page takes the previous page's screen position. The first page
                    // keeps its own StartPosition.
                    formNew.StartPosition = FormStartPosition.Manual;
                    formNew.Location = mCurrentForm.Location;
                }
                // The new page is shown before the old one is hidden, so a wizard window stays
                // visible throughout.
                formNew.Show();

                if (mCurrentForm != null)
                {
                    mCurrentForm.Hide();
                }
                mCurrentForm = formNew;
            }
            else
            {
                ExitThread();
            }

        }
    }
}
