namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Parameters passed to the report.
	/// </summary>
	public class ParametersReportControl : SampleReportControl
	{
	}
}
