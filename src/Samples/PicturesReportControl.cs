namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The employees with their photos.
	/// </summary>
	public class PicturesReportControl : SampleReportControl
	{
	}
}
