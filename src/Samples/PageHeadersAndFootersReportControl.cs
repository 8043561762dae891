namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Page headers and footers placed by whether the page is even or odd.
	/// </summary>
	public class PageHeadersAndFootersReportControl : SampleReportControl
	{
	}
}
