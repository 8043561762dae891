namespace ReportSharpShooterSamplesCenter.Controls
{
	/// <summary>
	/// Shown in place of an addition whose assembly can't be loaded.
	/// </summary>
	public class FrameworkRequired : MessagePanel
	{
		public FrameworkRequired()
			: base("FrameworkRequired", "This addition needs a newer .NET Framework.")
		{
		}
	}
}
