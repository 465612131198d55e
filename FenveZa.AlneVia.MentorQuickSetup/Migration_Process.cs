using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlneViaInterop;

namespace FenveZa.AlneVia.MentorQuickSetup
{
    /// <summary>
    /// The migration's second page: lists the parameters read into the parent's mSourceData and
    /// lets the user choose the action of each one still unresolved.
    /// </summary>
    public partial class Migration_Process : UserControl
    {
        MigrationControl mParent;

        /// <summary>
        /// The parameters the user may choose for: those found unresolved, kept choosable so that
        /// a choice can be changed again, until the data are read anew.
        /// </summary>
        private List<MigrationControl.param> mChoosable = new List<MigrationControl.param>();

        /// <summary>
        /// Set while the action box is filled, so that filling it changes no parameter.
        /// </summary>
        private bool mFilling;

        public Migration_Process(MigrationControl parent)
        {
            InitializeComponent();
            mParent = parent;
        }

        /// <summary>
        /// Sets NewValue for ConvertM2 (the Mentor II value) and Override (the override value),
        /// marks OutOfRange a value outside its destination's range, counts into RemainingParam
        /// the parameters still Undecided or OutOfRange, and lists them all again.
        /// </summary>
        public void OnRefreshParameters()
        {
            int remaining = 0;
            int selected = (listViewParameters.SelectedIndices.Count > 0) ? listViewParameters.SelectedIndices[0] : -1;

            listViewParameters.BeginUpdate();
            listViewParameters.Items.Clear();
            for (int i = 0; i < 400; i++)
            {
                MigrationControl.param p = mParent.mSourceData[i];
                if ((p == null) || (p.Num == 0))
                    break;

                if (p.Target == MigrationControl.TargetAction.ConvertM2)
                    p.NewValue = p.CurrentValue;
                else if (p.Target == MigrationControl.TargetAction.Override)
                    p.NewValue = p.OverRideValue;

                if ((p.Target == MigrationControl.TargetAction.ConvertM2) || (p.Target == MigrationControl.TargetAction.Override))
                {
                    ParameterInfo info = new ParameterInfo(p.Destination / 100, p.Destination % 100);
                    mParent.Drive.GetParameterInfo(ref info);
                    // NewValue is written with the destination's decimal places implied.
                    double value = p.NewValue / Math.Pow(10, info.DecimalPlaces);
                    if ((value < info.MinValue) || (value > info.MaxValue))
                        p.Target = MigrationControl.TargetAction.OutOfRange;
                }

                if ((p.Target == MigrationControl.TargetAction.Undecided) || (p.Target == MigrationControl.TargetAction.OutOfRange))
                {
                    remaining++;
                    if (!mChoosable.Contains(p))
                        mChoosable.Add(p);
                }

                ListViewItem item = new ListViewItem(new string[] { MenuParam(p.Num), p.Description, p.CurrentValue.ToString(),
                    p.Default.ToString(), MenuParam(p.Destination), p.Target.ToString() });
                item.Tag = p;
                listViewParameters.Items.Add(item);
            }
            listViewParameters.EndUpdate();

            mParent.RemainingParam = remaining;
            RemainingCount.Text = remaining.ToString();
            if (remaining == 0)
                errorProvider.SetError(RemainingCount, "");

            if ((selected >= 0) && (selected < listViewParameters.Items.Count))
                listViewParameters.Items[selected].Selected = true;
            FillActions();
        }

        /// <summary>
        /// m.pp of a number packed as menu * 100 + parameter.
        /// </summary>
        private static string MenuParam(int num)
        {
            return (num / 100).ToString() + "." + (num % 100).ToString("00");
        }

        /// <summary>
        /// Offers the actions the selected parameter's fields allow: none when it is read only or
        /// decided outside this page, Override only when it permits an override.
        /// </summary>
        private void FillActions()
        {
            mFilling = true;
            comboBoxAction.Items.Clear();
            comboBoxAction.Enabled = false;
            if (listViewParameters.SelectedItems.Count > 0)
            {
                MigrationControl.param p = (MigrationControl.param)listViewParameters.SelectedItems[0].Tag;
                if (!p.ReadOnly && mChoosable.Contains(p))
                {
                    foreach (MigrationControl.TargetAction action in Enum.GetValues(typeof(MigrationControl.TargetAction)))
                    {
                        if ((action == MigrationControl.TargetAction.Undecided) || (action == MigrationControl.TargetAction.OutOfRange))
                            continue;
                        if ((action == MigrationControl.TargetAction.Override) && !p.PermitOverride)
                            continue;
                        comboBoxAction.Items.Add(action);
                    }
                    comboBoxAction.SelectedItem = p.Target;
                    comboBoxAction.Enabled = true;
                }
            }
            mFilling = false;
        }

        private void listViewParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillActions();
        }

        private void comboBoxAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mFilling || (comboBoxAction.SelectedItem == null) || (listViewParameters.SelectedItems.Count == 0))
                return;

            ((MigrationControl.param)listViewParameters.SelectedItems[0].Tag).Target = (MigrationControl.TargetAction)comboBoxAction.SelectedItem;
            OnRefreshParameters();
        }
    }
}
