using System.Windows.Forms;

namespace ReportSharpShooterSamplesCenter.Controls
{
	/// <summary>
	/// The description of the selected tree node, below the sample.
	/// </summary>
	public class DescriptionText : Label
	{
		public DescriptionText()
		{
			// A description shows its "&" as it is written, not as a mnemonic.
			UseMnemonic = false;
		}
	}
}
