namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each customer with its orders, each order with its items.
	/// </summary>
	public class MasterDetailSubDetailReportControl : SampleReportControl
	{
	}
}
