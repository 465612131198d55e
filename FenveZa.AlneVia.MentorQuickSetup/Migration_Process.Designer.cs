namespace FenveZa.AlneVia.MentorQuickSetup
{
    partial class Migration_Process
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Migration_Process));
            this.labelInfo = new System.Windows.Forms.Label();
            this.listViewParameters = new System.Windows.Forms.ListView();
            this.columnParameter = new System.Windows.Forms.ColumnHeader();
            this.columnDescription = new System.Windows.Forms.ColumnHeader();
            this.columnMentorII = new System.Windows.Forms.ColumnHeader();
            this.columnDefault = new System.Windows.Forms.ColumnHeader();
            this.columnDestination = new System.Windows.Forms.ColumnHeader();
            this.columnAction = new System.Windows.Forms.ColumnHeader();
            this.labelAction = new System.Windows.Forms.Label();
            this.comboBoxAction = new System.Windows.Forms.ComboBox();
            this.labelRemaining = new System.Windows.Forms.Label();
            this.RemainingCount = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.labelInfo.Name = "labelInfo";
            // 
            // listViewParameters
            // 
            this.listViewParameters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnParameter,
            this.columnDescription,
            this.columnMentorII,
            this.columnDefault,
            this.columnDestination,
            this.columnAction});
            this.listViewParameters.FullRowSelect = true;
            this.listViewParameters.HideSelection = false;
            this.listViewParameters.MultiSelect = false;
            resources.ApplyResources(this.listViewParameters, "listViewParameters");
            this.listViewParameters.Name = "listViewParameters";
            this.listViewParameters.UseCompatibleStateImageBehavior = false;
            this.listViewParameters.View = System.Windows.Forms.View.Details;
            this.listViewParameters.SelectedIndexChanged += new System.EventHandler(this.listViewParameters_SelectedIndexChanged);
            // 
            // columnParameter
            // 
            resources.ApplyResources(this.columnParameter, "columnParameter");
            // 
            // columnDescription
            // 
            resources.ApplyResources(this.columnDescription, "columnDescription");
            // 
            // columnMentorII
            // 
            resources.ApplyResources(this.columnMentorII, "columnMentorII");
            // 
            // columnDefault
            // 
            resources.ApplyResources(this.columnDefault, "columnDefault");
            // 
            // columnDestination
            // 
            resources.ApplyResources(this.columnDestination, "columnDestination");
            // 
            // columnAction
            // 
            resources.ApplyResources(this.columnAction, "columnAction");
            // 
            // labelAction
            // 
            resources.ApplyResources(this.labelAction, "labelAction");
            this.labelAction.Name = "labelAction";
            // 
            // comboBoxAction
            // 
            this.comboBoxAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxAction, "comboBoxAction");
            this.comboBoxAction.Name = "comboBoxAction";
            this.comboBoxAction.SelectedIndexChanged += new System.EventHandler(this.comboBoxAction_SelectedIndexChanged);
            // 
            // labelRemaining
            // 
            resources.ApplyResources(this.labelRemaining, "labelRemaining");
            this.labelRemaining.Name = "labelRemaining";
            // 
            // RemainingCount
            // 
            this.RemainingCount.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.RemainingCount, "RemainingCount");
            this.RemainingCount.Name = "RemainingCount";
            this.RemainingCount.ReadOnly = true;
            this.RemainingCount.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // Migration_Process
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.listViewParameters);
            this.Controls.Add(this.labelAction);
            this.Controls.Add(this.comboBoxAction);
            this.Controls.Add(this.labelRemaining);
            this.Controls.Add(this.RemainingCount);
            this.Name = "Migration_Process";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.ListView listViewParameters;
        private System.Windows.Forms.ColumnHeader columnParameter;
        private System.Windows.Forms.ColumnHeader columnDescription;
        private System.Windows.Forms.ColumnHeader columnMentorII;
        private System.Windows.Forms.ColumnHeader columnDefault;
        private System.Windows.Forms.ColumnHeader columnDestination;
        private System.Windows.Forms.ColumnHeader columnAction;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.ComboBox comboBoxAction;
        private System.Windows.Forms.Label labelRemaining;
        /// <summary>
        /// Shows how many parameters are still unresolved.
        /// </summary>
        public System.Windows.Forms.TextBox RemainingCount;
        public System.Windows.Forms.ErrorProvider errorProvider;
    }
}
