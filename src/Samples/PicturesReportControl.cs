using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The employees with the photos from their Photo field, bound to Picture controls.
	/// </summary>
	public class PicturesReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.EmployeesTableAdapter().Fill(nWindDataSet1.Employees);
		}
	}
}
