namespace GarteTo.Examples.RSS
{
	partial class ParametersReportControl
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.countryLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.countryTextBox = new System.Windows.Forms.TextBox();
			this.showButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.countryLabel);
			this.flowLayoutPanel1.Controls.Add(this.countryTextBox);
			this.flowLayoutPanel1.Controls.Add(this.showButton);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(671, 31);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// countryLabel
			// 
			this.countryLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternativeControl;
			this.lp.SetLocalization(this.countryLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Country", "Text", "Country:")}));
			this.countryLabel.Location = new System.Drawing.Point(3, 3);
			this.countryLabel.Name = "countryLabel";
			this.countryLabel.Size = new System.Drawing.Size(60, 22);
			this.countryLabel.TabIndex = 0;
			this.countryLabel.Values.Text = "Country:";
			// 
			// countryTextBox
			// 
			this.countryTextBox.Location = new System.Drawing.Point(69, 3);
			this.countryTextBox.Name = "countryTextBox";
			this.countryTextBox.Size = new System.Drawing.Size(140, 20);
			this.countryTextBox.TabIndex = 1;
			this.countryTextBox.Text = "Germany";
			// 
			// showButton
			// 
			this.lp.SetLocalization(this.showButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "ShowReport", "Text", "Show")}));
			this.showButton.Location = new System.Drawing.Point(215, 3);
			this.showButton.Name = "showButton";
			this.showButton.Size = new System.Drawing.Size(75, 25);
			this.showButton.TabIndex = 2;
			this.showButton.Values.Text = "Show";
			this.showButton.Click += new System.EventHandler(this.showButton_Click);
			// 
			// ParametersReportControl
			// 
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "ParametersReportControl";
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel countryLabel;
		private System.Windows.Forms.TextBox countryTextBox;
		private ComponentFactory.Krypton.Toolkit.KryptonButton showButton;
	}
}
