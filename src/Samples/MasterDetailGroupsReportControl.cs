using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each customer's orders grouped by year.
	/// </summary>
	public class MasterDetailGroupsReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			base.PrepareData();
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
		}
	}
}
