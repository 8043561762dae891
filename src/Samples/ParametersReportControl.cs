using System;
using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Parameters passed to the report: the template keeps a Country parameter, which its
	/// bindings read with GetParameter(); the slot's GetReportParameter handler passes the
	/// country entered above the report.
	/// </summary>
	public partial class ParametersReportControl : SampleReportControl
	{
		public ParametersReportControl()
		{
			InitializeComponent();
			inlineReportSlot1.GetReportParameter += inlineReportSlot1_GetReportParameter;
		}

		private void inlineReportSlot1_GetReportParameter(object sender, GetReportParameterEventArgs e)
		{
			// This runs at each render, so the report shows the country entered last.
			e.Parameters["Country"].Value = countryTextBox.Text;
		}

		private void showButton_Click(object sender, EventArgs e)
		{
			inlineReportSlot1.RenderDocument();
		}
	}
}
