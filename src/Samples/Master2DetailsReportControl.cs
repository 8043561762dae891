namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each country with its employees and its customers.
	/// </summary>
	public class Master2DetailsReportControl : SampleReportControl
	{
	}
}
