using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each order's discount as a share of the total.
	/// </summary>
	[UseTreeImage(TreeImage.Gauges)]
	public class InstrumentOnDataBandControl : SampleReportControl
	{
	}
}
