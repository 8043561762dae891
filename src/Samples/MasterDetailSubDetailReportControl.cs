using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each customer with its orders, each order with its items.
	/// </summary>
	public class MasterDetailSubDetailReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			base.PrepareData();
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
			new NWindDataSetTableAdapters.OrderDetailsTableAdapter().Fill(nWindDataSet1.OrderDetails);
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}
	}
}
