namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// An invoice with precisely positioned data.
	/// </summary>
	public class InvoiceSampleReportControl : SampleReportControl
	{
	}
}
