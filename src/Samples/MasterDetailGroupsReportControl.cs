namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each customer's orders grouped by year.
	/// </summary>
	public class MasterDetailGroupsReportControl : SampleReportControl
	{
	}
}
