namespace GarteTo.Examples.RSS
{
	partial class StyleSheetReportControl
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.styleSheetLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.styleSheetComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleSheetComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.styleSheetLabel);
			this.flowLayoutPanel1.Controls.Add(this.styleSheetComboBox);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(671, 28);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// styleSheetLabel
			// 
			this.styleSheetLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternativeControl;
			this.lp.SetLocalization(this.styleSheetLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "StyleSheet", "Text", "Style sheet:")}));
			this.styleSheetLabel.Location = new System.Drawing.Point(3, 3);
			this.styleSheetLabel.Name = "styleSheetLabel";
			this.styleSheetLabel.Size = new System.Drawing.Size(80, 22);
			this.styleSheetLabel.TabIndex = 0;
			this.styleSheetLabel.Values.Text = "Style sheet:";
			// 
			// styleSheetComboBox
			// 
			this.styleSheetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.styleSheetComboBox.Location = new System.Drawing.Point(89, 3);
			this.styleSheetComboBox.Name = "styleSheetComboBox";
			this.styleSheetComboBox.Size = new System.Drawing.Size(140, 21);
			this.styleSheetComboBox.TabIndex = 1;
			// 
			// StyleSheetReportControl
			// 
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "StyleSheetReportControl";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleSheetComboBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel styleSheetLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox styleSheetComboBox;
	}
}
