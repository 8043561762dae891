namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Customers with bookmarks and hyperlinks.
	/// </summary>
	public class BookmarksAndHyperlinksReportControl : SampleReportControl
	{
	}
}
