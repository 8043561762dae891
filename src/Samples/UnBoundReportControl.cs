namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A report with no data source.
	/// </summary>
	public class UnBoundReportControl : SampleReportControl
	{
	}
}
