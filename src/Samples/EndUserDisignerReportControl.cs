namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Runs the report designer.
	/// </summary>
	public class EndUserDisignerReportControl : SampleReportControl
	{
	}
}
