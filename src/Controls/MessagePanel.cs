/*
 * Shows one localized message in a label that fills the panel, centered; subclasses pass a key and
 * a text for the lookup.
 */
using System.Windows.Forms;
using GarteTo.Framework.Localization;

namespace ReportSharpShooterSamplesCenter.Controls
{
	/// <summary>
	/// A panel that shows one localized message in its middle.
	/// </summary>
	public class MessagePanel : UserControl
	{
		private Label textLabel;

		protected MessagePanel(string key, string text)
		{
			// InitializeComponent must run first because it creates textLabel, which is null
			// before.
			InitializeComponent();
			textLabel.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", key, text);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.textLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textLabel
			// 
			this.textLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textLabel.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.textLabel.Name = "textLabel";
			this.textLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MessagePanel
			// 
			this.Controls.Add(this.textLabel);
			this.Name = "MessagePanel";
			this.Size = new System.Drawing.Size(500, 400);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
