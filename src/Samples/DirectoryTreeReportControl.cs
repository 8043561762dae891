namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A directory tree built by the document's script: the CommonScript walks the program's
	/// folder, and the ManualBuildScript of page1 starts the walk, which prints a line for each
	/// folder and file with textBox1's value bound to it.
	/// </summary>
	public class DirectoryTreeReportControl : SampleReportControl
	{
	}
}
