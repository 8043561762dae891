namespace GarteTo.Examples.RSS
{
	partial class LocalizationReportControl
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.languageLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.languageComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.languageComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.languageLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.languageComboBox, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(671, 30);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// languageLabel
			// 
			this.languageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.languageLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternativeControl;
			this.lp.SetLocalization(this.languageLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "CurrentLanguage", "Text", "Current language:")}));
			this.languageLabel.Location = new System.Drawing.Point(3, 4);
			this.languageLabel.Name = "languageLabel";
			this.languageLabel.Size = new System.Drawing.Size(120, 22);
			this.languageLabel.TabIndex = 0;
			this.languageLabel.Values.Text = "Current language:";
			// 
			// languageComboBox
			// 
			this.languageComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.languageComboBox.Location = new System.Drawing.Point(129, 4);
			this.languageComboBox.Name = "languageComboBox";
			this.languageComboBox.Size = new System.Drawing.Size(159, 21);
			this.languageComboBox.TabIndex = 1;
			this.languageComboBox.SelectedIndexChanged += new System.EventHandler(this.languageComboBox_SelectedIndexChanged);
			// 
			// LocalizationReportControl
			// 
			this.Controls.Add(this.tableLayoutPanel1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "LocalizationReportControl";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.languageComboBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel languageLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox languageComboBox;
	}
}
