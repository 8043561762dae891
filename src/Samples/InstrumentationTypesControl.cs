using GarteTo.Examples.RSS.Core;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The data of the instrument types.
	/// </summary>
	[UseTreeImage(TreeImage.Gauges)]
	public class InstrumentationTypesControl : SampleReportControl
	{
	}
}
