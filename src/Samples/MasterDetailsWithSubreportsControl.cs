namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Master-detail through sub-reports.
	/// </summary>
	public class MasterDetailsWithSubreportsControl : SampleReportControl
	{
	}
}
