namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Order sums per employee and company, and their total.
	/// </summary>
	public class GroupAggregatesReportControl : SampleReportControl
	{
	}
}
