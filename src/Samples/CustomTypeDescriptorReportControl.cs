namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Properties made at run time by a custom type descriptor.
	/// </summary>
	public class CustomTypeDescriptorReportControl : SampleReportControl
	{
	}
}
