using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Text boxes with different fonts, alignments, formats and fills; the formats show the
	/// orders' dates and freights.
	/// </summary>
	public class TextReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
		}
	}
}
