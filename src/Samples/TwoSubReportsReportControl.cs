namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A report made of several templates rendered together.
	/// </summary>
	public class TwoSubReportsReportControl : SampleReportControl
	{
	}
}
