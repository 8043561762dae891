using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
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
		private static readonly Type[] SampleTypes = { typeof(WebViewerReportControl), typeof(JavaScriptViewerReportControl), typeof(SilverlightViewerReportControl) };

		/// <summary>Selects each web sample in the main form, returning the hosted controls.</summary>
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
				Assert.That(controls.Select(c => c.GetType()), Is.EqualTo(SampleTypes));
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

		private const string ProductKey = @"Software\Alvolia Software\SharpShooter Reports";

		/// <summary>Clicks each web sample's "Run WebDemo" link and returns whether it is still enabled.</summary>
		private static bool[] ClickRunWebDemo()
		{
			return SampleTypes.Select(type =>
			{
				using (Control control = (Control)Activator.CreateInstance(type))
				{
					LinkLabel link = Get<LinkLabel>(control, "runWebDemoLinkLabel");
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
					return link.Enabled;
				}
			}).ToArray();
		}

		[Test]
		public void RunWebDemoLinkDisablesItselfWithoutProductLocation()
		{
			Assume.That(Registry.LocalMachine.OpenSubKey(ProductKey), Is.Null);
			Assert.That(ClickRunWebDemo(), Is.All.False);
		}

		[Test]
		public void RunWebDemoLinkStartsTheWebDemoUnderProductLocation()
		{
			Assume.That(Registry.LocalMachine.OpenSubKey(ProductKey), Is.Null);
			// The demo solution is a script here, so that starting it runs it and leaves a line.
			string location = Path.Combine(Path.GetTempPath(), "rss-product"), ran = Path.Combine(location, "ran");
			string solution = Path.Combine(location, "Samples/SharpShooter Reports/CSharp/WebDemo/WebDemo.sln");
			Directory.CreateDirectory(Path.GetDirectoryName(solution));
			File.Delete(ran);
			File.WriteAllText(solution, "#!/bin/sh\necho >> '" + ran + "'\n");
			Process.Start("chmod", "+x '" + solution + "'").WaitForExit();
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ProductKey))
				key.SetValue("ProductLocation", location);
			try
			{
				Assert.That(ClickRunWebDemo(), Is.All.True);
				for (int i = 0; i < 100 && (!File.Exists(ran) || File.ReadAllLines(ran).Length < 3); i++)
					Thread.Sleep(100);
				Assert.That(File.ReadAllLines(ran), Has.Length.EqualTo(3), "each link started the demo");
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(ProductKey);
				Directory.Delete(location, true);
			}
		}
	}
}
