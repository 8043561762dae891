namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The customers in columns.
	/// </summary>
	public class MultiColumnReportControl : SampleReportControl
	{
	}
}
