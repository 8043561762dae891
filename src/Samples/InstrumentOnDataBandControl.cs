using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A gauge on a data band: for each order, its discount as a share of its total.
	/// </summary>
	[UseTreeImage(TreeImage.Gauges)]
	public class InstrumentOnDataBandControl : SampleReportControl
	{
		public InstrumentOnDataBandControl()
		{
			reportViewer1.RunIMKSCEnabled = true;
		}

		/// <summary>
		/// Fills the orders and their lines, and adds to each order its Total and its
		/// DiscountShare, computed from its lines.
		/// </summary>
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
			new NWindDataSetTableAdapters.OrderDetailsTableAdapter().Fill(nWindDataSet1.OrderDetails);
			nWindDataSet1.OrderDetails.Columns.Add("Amount", typeof(decimal), "UnitPrice * Quantity");
			nWindDataSet1.OrderDetails.Columns.Add("DiscountAmount", typeof(decimal), "Amount * Convert(Discount, 'System.Decimal')");
			nWindDataSet1.Orders.Columns.Add("Total", typeof(decimal), "Sum(Child(OrdersOrderDetails).Amount)");
			nWindDataSet1.Orders.Columns.Add("DiscountShare", typeof(decimal), "Sum(Child(OrdersOrderDetails).DiscountAmount) / Total");
		}
	}
}
