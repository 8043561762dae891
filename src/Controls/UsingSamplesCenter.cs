namespace ReportSharpShooterSamplesCenter.Controls
{
	/// <summary>
	/// The panel shown for a folder: how to use the samples center.
	/// </summary>
	public class UsingSamplesCenter : MessagePanel
	{
		public UsingSamplesCenter()
			: base("UsingSamplesCenter", "Select a sample in the tree on the left to see its report. Next and Previous walk the samples in tree order.")
		{
		}
	}
}
