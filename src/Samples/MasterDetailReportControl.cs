namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each customer with its orders.
	/// </summary>
	public class MasterDetailReportControl : SampleReportControl
	{
	}
}
