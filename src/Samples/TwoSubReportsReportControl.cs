using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A report made of several templates rendered together: its two sub-reports print the
	/// templates "Customers" and "Employees", kept in this control's .resx, which the report
	/// manager finds by the ReportName of their slots.
	/// </summary>
	public class TwoSubReportsReportControl : SampleReportControl
	{
		public TwoSubReportsReportControl()
		{
			AddReports("Customers", "Employees");
		}

		protected override void PrepareData()
		{
			base.PrepareData();
			new NWindDataSetTableAdapters.EmployeesTableAdapter().Fill(nWindDataSet1.Employees);
		}
	}
}
