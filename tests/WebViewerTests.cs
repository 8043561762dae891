using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The three web viewer samples: the online demo page, the error panel of a failed
	/// navigation, and the "Run WebDemo" link's registry lookup.
	/// </summary>
	[TestFixture]
	public class WebViewerTests : FormTestBase
	{
		private static readonly string[] Samples = { "Web forms viewer", "JavaScript viewer", "Silverlight viewer" };

		/// <summary>Starts the main form and selects each web sample, returning the hosted controls.</summary>
		private Control[] OpenSamples(MainForm form)
		{
			return Samples.Select(text => SelectNode(form, text)).ToArray();
		}

		[Test]
		public void WebSamplesOpenInTheMainWindow()
		{
			using (MainForm form = StartMainForm())
			{
				SeenDialogs.Clear();
				Control[] controls = OpenSamples(form);
				Assert.That(controls.Select(c => c.GetType()), Is.EqualTo(new[] { typeof(WebViewerReportControl), typeof(JavaScriptViewerReportControl), typeof(SilverlightViewerReportControl) }));
				Assert.That(SeenDialogs, Is.Empty, "no error box");
				Assert.That(Get<GroupBox>(controls[2], "groupBox1").Text, Does.Contain("Silverlight"));
			}
		}

		[Test]
		public void FailedNavigationShowsTheErrorPanel()
		{
			// Naming Mono's Mozilla engine, which these machines lack, makes Navigate fail.
			Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "mozilla");
			try
			{
				using (MainForm form = StartMainForm())
					foreach (Control control in OpenSamples(form))
					{
						Assert.That(Get<Panel>(control, "errorPanel").Visible, Is.True, control.GetType().Name);
						StringAssert.StartsWith("Cannot access web demo server.", Get<Label>(control, "errorLabel").Text);
					}
			}
			finally
			{
				Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", null);
			}
		}

		[Test]
		public void RunWebDemoLinkDisablesItselfWithoutProductLocation()
		{
			Assume.That(Registry.LocalMachine.OpenSubKey(@"Software\Alvolia Software\SharpShooter Reports"), Is.Null);
			foreach (Type type in new[] { typeof(WebViewerReportControl), typeof(JavaScriptViewerReportControl), typeof(SilverlightViewerReportControl) })
				using (Control control = (Control)Activator.CreateInstance(type))
				{
					LinkLabel link = Get<LinkLabel>(control, "runWebDemoLinkLabel");
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
					Assert.That(link.Enabled, Is.False, type.Name);
				}
		}
	}
}
