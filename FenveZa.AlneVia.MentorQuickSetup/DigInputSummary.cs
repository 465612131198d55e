/*
 * Records, for each of five digital inputs named dig2 to dig6, whether it is used, its contact
 * form and a function string; initialise puts all five back to unused with an empty function.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenveZa.AlneVia.MentorQuickSetup.Properties;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    public class DigInputSummaryData
    {
        public bool used;
        public ContactForm contact;
        public String function;

        /// <summary>
        /// Replaces all three fields together, so a partial update must pass the current values
        /// back in.
        /// </summary>
        public void set( bool used, ContactForm contact, String function )
        {
            this.used = used;
            this.contact = contact;
            this.function = function;
        }
    }

    public class DigInputs
    {
        /// <summary>
        /// Each entry is created here, so initialise and callers can call set without a null check.
        /// </summary>
        public DigInputSummaryData dig2 = new DigInputSummaryData();
        public DigInputSummaryData dig3 = new DigInputSummaryData();
        public DigInputSummaryData dig4 = new DigInputSummaryData();
        public DigInputSummaryData dig5 = new DigInputSummaryData();
        public DigInputSummaryData dig6 = new DigInputSummaryData();

        public void initialise()
        {
            dig2.set( false, ContactForm.Unused, "" );
            dig3.set( false, ContactForm.Unused, "" );
            dig4.set( false, ContactForm.Unused, "" );
            dig5.set( false, ContactForm.Unused, "" );
            dig6.set( false, ContactForm.Unused, "" );
        }
    }
}
