using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Order sums per employee and company before their details, and a total after all of them.
	/// </summary>
	public class GroupAggregatesReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.EmployeesTableAdapter().Fill(nWindDataSet1.Employees);
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
			new NWindDataSetTableAdapters.OrderDetailsTableAdapter().Fill(nWindDataSet1.OrderDetails);
		}
	}
}
