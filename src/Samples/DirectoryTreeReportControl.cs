namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A directory tree built by the document's script.
	/// </summary>
	public class DirectoryTreeReportControl : SampleReportControl
	{
	}
}
