using System.Linq;
using System.Windows.Forms;
using ReportSharpShooterSamplesCenter.Output;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// The online Silverlight viewer demo: the JavaScript viewer sample, with its error panel and
	/// its "Run WebDemo" link, pointed at the Silverlight demo page.
	/// </summary>
	public class SilverlightViewerReportControl : JavaScriptViewerReportControl
	{
		private const string DemoAddress = "http://www.reports-vendor.example/Demo/SSReports.Silverlight/StartPage.htm";

		public SilverlightViewerReportControl()
		{
			// The caption shows the address being loaded, as in the JavaScript sample.
			GroupBox groupBox = Controls.OfType<GroupBox>().Single();
			groupBox.Text = DemoAddress;
			groupBox.Controls.OfType<ExtendedWebBrowser>().Single().Navigate(DemoAddress);
		}
	}
}
