using System.Windows.Forms;

namespace ReportSharpShooterSamplesCenter.Controls
{
	/// <summary>
	/// The description of the selected tree node, below the sample.
	/// </summary>
	public class DescriptionText : Label
	{
	}
}
