namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Text boxes that move by bindings of their location.
	/// </summary>
	public class LocationChangingReportControl : SampleReportControl
	{
	}
}
