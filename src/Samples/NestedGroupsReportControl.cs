namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The customers grouped by country and region, then by city.
	/// </summary>
	public class NestedGroupsReportControl : SampleReportControl
	{
	}
}
