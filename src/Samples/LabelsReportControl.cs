namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Labels of the products with their codes.
	/// </summary>
	public class LabelsReportControl : SampleReportControl
	{
	}
}
