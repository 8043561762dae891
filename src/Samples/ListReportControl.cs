namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The customers, one a line.
	/// </summary>
	public class ListReportControl : SampleReportControl
	{
	}
}
