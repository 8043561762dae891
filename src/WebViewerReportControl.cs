/*
 * Shows an online web demo inside a browser control and falls back to an offline pointer when that
 * page can't be reached. The constructor navigates straight to a fixed address and shows it as the
 * group box caption. A navigation error reveals the hidden error strip with a localized message
 * and a link. The link looks up an install folder in the machine registry and opens the WebDemo
 * solution found there.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using Microsoft.Win32;
using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS {
    public partial class WebViewerReportControl: UserControl, IReportControl {

        public WebViewerReportControl() {


            InitializeComponent();

            Cursor.Current = Cursors.WaitCursor;

            groupBox1.Text = @"http://www.garteto.example/Demo/Rss/RssWebDemo.aspx?lang=en&pid=21";

            axWebBrowser1.Navigate(@"http://www.garteto.example/Demo/Rss/RssWebDemo.aspx?lang=en&pid=21");

            Cursor.Current = Cursors.Default;
        }

        ReportSlot IReportControl.GetReportSlot() {
            // No report slot is offered and PrepareData does nothing, since the content is a web
            // page.
            return null;
        }

        void IReportControl.PrepareData() {
        }

        protected override void OnLoad(EventArgs e) {
            // Localizing before base.OnLoad means handlers of the Load event already see
            // translated text.
            lp.Localize();
            base.OnLoad(e);
        }

        private void runWebDemoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var registryKeyPath = @"Software\Alvolia Software\SharpShooter Reports";
            var path = string.Empty;
            try {
                using (
                    var registryKey = Registry.LocalMachine.OpenSubKey(
                        registryKeyPath)) {
                    path = (string)registryKey.GetValue("ProductLocation");
                }
                // A null or empty location starts nothing and leaves the link enabled.
                if (!string.IsNullOrEmpty(path)) {
                    System.Diagnostics.Process.Start(Path.Combine(path, @"Samples\SharpShooter Reports\CSharp\WebDemo\WebDemo.sln"));
                }
            } catch {
                // Any failure lands here: a missing registry key leaves registryKey null, so GetValue
                // throws, and a non-string value fails the cast. The link is then disabled so it
                // is not retried.
                this.runWebDemoLinkLabel.Enabled = false;

            }
        }


        private void axWebBrowser1_NavigateError(object sender, ReportSharpShooterSamplesCenter.Output.WebBrowserNavigateErrorEventArgs e) {
            errorLabel.Text = Framework.Localization.Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "InternetError", 
                                                                                        "Cannot access web demo server.\nOffline example of the component usage in a Web application can be found here");
            // The panel is docked to the top and the browser fills the rest, so showing it pushes
            // the page down rather than covering it.
            errorPanel.Visible = true;
        }
    }
}
