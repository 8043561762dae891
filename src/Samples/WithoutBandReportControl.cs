namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// A page of text boxes only.
	/// </summary>
	public class WithoutBandReportControl : SampleReportControl
	{
	}
}
