using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each customer with its orders.
	/// </summary>
	public class MasterDetailReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			base.PrepareData();
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
		}
	}
}
