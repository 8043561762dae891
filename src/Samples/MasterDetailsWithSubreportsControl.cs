using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Master-detail through sub-reports: the sub-report "Customers" prints each customer with the
	/// sub-report "Orders", whose band lists the orders of the customer being printed. Both templates
	/// are kept in this control's .resx; the report manager finds them by the ReportName of their slots.
	/// </summary>
	public class MasterDetailsWithSubreportsControl : SampleReportControl
	{
		public MasterDetailsWithSubreportsControl()
		{
			AddReports("Customers", "Orders");
		}

		protected override void PrepareData()
		{
			base.PrepareData();
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
		}
	}
}
