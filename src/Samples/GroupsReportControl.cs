namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The customers grouped by the first letter of the company name.
	/// </summary>
	public class GroupsReportControl : SampleReportControl
	{
	}
}
