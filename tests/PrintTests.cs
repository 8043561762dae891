using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;
using NUnit.Framework;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The Print sample's printing: pages go to a print controller that keeps them, never to a device.
	/// Mono's controllers, even the preview one, need a valid printer, so each test runs only where
	/// its printer state holds (README, "Printing").
	/// </summary>
	[TestFixture]
	public class PrintTests : FormTestBase
	{
		[Test]
		public void PrintingTheSampleSlotMakesASheetOfEveryReportPage()
		{
			if (!new PrinterSettings().IsValid)
				Assert.Ignore("No default printer: the preview controller refuses to start.");
			PrintReportControl sample = new PrintReportControl();
			((IReportControl)sample).PrepareData();
			// Copies of the customers make the list several pages long.
			NWindDataSet.CustomersDataTable customers = Get<NWindDataSet>(sample, "nWindDataSet1").Customers;
			foreach (DataRow row in customers.Select())
				for (int i = 1; i < 5; i++)
				{
					object[] values = row.ItemArray;
					values[0] = values[0] + i.ToString(); // CustomerID, the key
					customers.Rows.Add(values);
				}
			ReportSlot slot = ((IReportControl)sample).GetReportSlot();
			SameGraphicsController sheets = new SameGraphicsController();
			// As the sample's "Print without dialog" does, unrendered: the document renders it first.
			using (ReportPrintDocument document = new ReportPrintDocument { PrinterSettings = new PrinterSettings(), Source = slot, PrintController = sheets })
				document.Print();
			Assert.That(slot.Document.Pages.Count, Is.GreaterThan(1));
			Assert.That(sheets.Transforms.Count, Is.EqualTo(slot.Document.Pages.Count));
			Assert.That(sheets.Transforms.Distinct(), Has.Exactly(1).Items, "every sheet drawn from the same transform");
		}

		/// <summary>Hands every sheet the same graphics, as Mono's printer controller does, and keeps the transform
		/// each sheet leaves.</summary>
		private class SameGraphicsController : PrintController
		{
			private readonly Graphics graphics = Graphics.FromImage(new Bitmap(10, 10));
			public readonly List<string> Transforms = new List<string>();

			public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
			{
				return graphics;
			}

			public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
			{
				Transforms.Add(string.Join(" ", graphics.Transform.Elements) + " " + graphics.PageUnit);
			}
		}

		[Test]
		public void WithoutAPrinterBothButtonsShowTheSampleErrorBox()
		{
			if (new PrinterSettings().IsValid)
				Assert.Ignore("A default printer is installed.");
			using (Form host = new Form())
			{
				PrintReportControl sample = new PrintReportControl { Dock = DockStyle.Fill };
				host.Controls.Add(sample);
				host.Show();
				((IReportControl)sample).PrepareData();
				// The print dialog (empty printer list) is answered OK, as the error box is.
				DialogAnswer = DialogResult.OK;
				Get<Button>(sample, "printWithoutDialogButton").PerformClick();
				Get<Button>(sample, "printWithDialogButton").PerformClick();
			}
			Assert.That(SeenDialogs.Where(f => f.GetType().Name == "MessageBoxForm").Select(f => f.Text + ": " + Get<string>(f, "msgbox_text")),
				Is.EqualTo(Enumerable.Repeat("SharpShooter Reports Samples Center: No printers are installed.", 2)));
		}
	}
}
