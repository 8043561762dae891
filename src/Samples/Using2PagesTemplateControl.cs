namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A cover page, then the data from the second template page.
	/// </summary>
	public class Using2PagesTemplateControl : SampleReportControl
	{
	}
}
