namespace GarteTo.Examples.RSS
{
	partial class DataManagingReportControl
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.sortLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.sortComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.descendingCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.filterLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.filterComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sortComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filterComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.sortLabel);
			this.flowLayoutPanel1.Controls.Add(this.sortComboBox);
			this.flowLayoutPanel1.Controls.Add(this.descendingCheckBox);
			this.flowLayoutPanel1.Controls.Add(this.filterLabel);
			this.flowLayoutPanel1.Controls.Add(this.filterComboBox);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(671, 28);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// sortLabel
			// 
			this.sortLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternativeControl;
			this.lp.SetLocalization(this.sortLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "SortBy", "Text", "Sort by:")}));
			this.sortLabel.Location = new System.Drawing.Point(3, 3);
			this.sortLabel.Name = "sortLabel";
			this.sortLabel.Size = new System.Drawing.Size(55, 22);
			this.sortLabel.TabIndex = 0;
			this.sortLabel.Values.Text = "Sort by:";
			// 
			// sortComboBox
			// 
			this.sortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sortComboBox.Items.AddRange(new object[] {
			"Product name",
			"Unit price",
			"Units in stock"});
			this.sortComboBox.Location = new System.Drawing.Point(64, 3);
			this.sortComboBox.Name = "sortComboBox";
			this.sortComboBox.Size = new System.Drawing.Size(120, 21);
			this.sortComboBox.TabIndex = 1;
			// 
			// descendingCheckBox
			// 
			this.lp.SetLocalization(this.descendingCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Descending", "Text", "Descending")}));
			this.descendingCheckBox.Location = new System.Drawing.Point(190, 3);
			this.descendingCheckBox.Name = "descendingCheckBox";
			this.descendingCheckBox.Size = new System.Drawing.Size(90, 22);
			this.descendingCheckBox.TabIndex = 2;
			this.descendingCheckBox.Values.Text = "Descending";
			// 
			// filterLabel
			// 
			this.filterLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternativeControl;
			this.lp.SetLocalization(this.filterLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Show", "Text", "Show:")}));
			this.filterLabel.Location = new System.Drawing.Point(286, 3);
			this.filterLabel.Name = "filterLabel";
			this.filterLabel.Size = new System.Drawing.Size(45, 22);
			this.filterLabel.TabIndex = 3;
			this.filterLabel.Values.Text = "Show:";
			// 
			// filterComboBox
			// 
			this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.filterComboBox.Items.AddRange(new object[] {
			"All products",
			"In stock",
			"Out of stock",
			"Unit price over 20"});
			this.filterComboBox.Location = new System.Drawing.Point(337, 3);
			this.filterComboBox.Name = "filterComboBox";
			this.filterComboBox.Size = new System.Drawing.Size(140, 21);
			this.filterComboBox.TabIndex = 4;
			// 
			// DataManagingReportControl
			// 
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "DataManagingReportControl";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sortComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filterComboBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel sortLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox sortComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox descendingCheckBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel filterLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox filterComboBox;
	}
}
