using System;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Runs the report designer on the sample's template from a button above the viewer. The
	/// report is rendered again when the designer closes, so what was saved there shows.
	/// </summary>
	public class EndUserDisignerReportControl : SampleReportControl
	{
		public EndUserDisignerReportControl()
		{
			InitializeComponent();
		}

		private void runDesignerButton_Click(object sender, EventArgs e)
		{
			inlineReportSlot1.DesignTemplate(true);
			inlineReportSlot1.RenderDocument();
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.runDesignerButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.SuspendLayout();
			// 
			// runDesignerButton
			// 
			this.runDesignerButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.runDesignerButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
			new GarteTo.Framework.Localization.LocalizationBind("Reporting.SamplesCenter", "Run designer", "Text", "Run designer")}));
			this.runDesignerButton.Name = "runDesignerButton";
			this.runDesignerButton.Size = new System.Drawing.Size(671, 28);
			this.runDesignerButton.TabIndex = 1;
			this.runDesignerButton.Values.Text = "Run designer";
			this.runDesignerButton.Click += new System.EventHandler(this.runDesignerButton_Click);
			// 
			// EndUserDisignerReportControl
			// 
			this.Controls.Add(this.runDesignerButton);
			this.Name = "EndUserDisignerReportControl";
			this.ResumeLayout(false);
		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonButton runDesignerButton;
	}
}
