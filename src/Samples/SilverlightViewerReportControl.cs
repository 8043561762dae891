namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The online Silverlight viewer demo.
	/// </summary>
	public class SilverlightViewerReportControl : SampleReportControl
	{
	}
}
