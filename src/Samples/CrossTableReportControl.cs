namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A cross-tab: one detail shown several times.
	/// </summary>
	public class CrossTableReportControl : SampleReportControl
	{
	}
}
