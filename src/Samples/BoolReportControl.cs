using System.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.DOM;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The project's own report control: prints a Boolean value as the word True, in green, or
	/// False, in red. A template holds it as
	/// <c>&lt;Control Type="GarteTo.Examples.RSS.BoolReportControl, ReportSharpShooterSamplesCenter"/&gt;</c>.
	/// </summary>
	public class BoolReportControl : ReportControl
	{
		/// <summary>
		/// Gets or sets the value printed; usually bound to a Boolean field.
		/// </summary>
		public bool Value { get; set; }

		/// <summary>
		/// Prints the value as a centred text box in the control's place.
		/// </summary>
		public override ReportControl Render()
		{
			TextBox box = new TextBox();
			box.Location = Location;
			box.Size = Size;
			box.Text = Value.ToString();
			box.TextAlign = ContentAlignment.MiddleCenter;
			box.TextFill = new SolidFill(Value ? Color.Green : Color.Red);
			return box;
		}
	}
}
