using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Business cards of the employees.
	/// </summary>
	public class AdvancedTextReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.EmployeesTableAdapter().Fill(nWindDataSet1.Employees);
		}
	}
}
