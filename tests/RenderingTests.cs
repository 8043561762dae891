/*
 * Checks that each sample's report renders the expected content and reacts to its inputs. A sample
 * control is shown or created, and its report slot is rendered through the base fixture's Render.
 * The resulting Document's pages are then searched for text boxes and pictures by text, template
 * name and position. Most tests then change an input, such as a button, check box, combo box or
 * dialog answer, and read the slot's Document again without rendering, so the sample's own
 * handlers must re-render it. Non-public members such as OnHyperlinkClick and RenderReport are
 * invoked through reflection, so the same paths a viewer click or MainForm takes are exercised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using NUnit.Framework;
using ReportSharpShooterSamplesCenter;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The samples' reports, rendered as MainForm renders them: the sample fills its
	/// data, its slot is prepared with rendering errors marked handled, and the document is read.
	/// </summary>
	[TestFixture]
	public class RenderingTests : FormTestBase
	{
		[Test]
		public void BuildTemplateInCodeButtonsShowTheProducts()
		{
			BuildTemplateInCodeReportControl sample = Show<BuildTemplateInCodeReportControl>();
			// The slot is fetched once and read after each click, so both button handlers must
			// leave their new Document in this same slot.
			ReportSlot slot = ((IReportControl)sample).GetReportSlot();
			Render(sample);

			Get<Button>(sample, "buildReportDynamicallyButton").PerformClick();
			List<TextBox> boxes = slot.Document.Pages[0].Controls.OfType<TextBox>().ToList();
			TextBox page = boxes.Single(t => t.Text == "Page 1");
			// Products are the boxes made from template textBox4. More than four of them at
			// exactly two distinct X positions means a two-column layout. The smallest Y being
			// below "Page 1" puts every product under the page number.
			List<TextBox> products = boxes.Where(t => t.Template.Name == "textBox4").ToList();
			Assert.That(products.Count, Is.GreaterThan(4));
			Assert.That(products.Select(t => t.Location.X).Distinct().Count(), Is.EqualTo(2), "two columns");
			Assert.That(products.Min(t => t.Location.Y), Is.GreaterThan(page.Location.Y));

			Get<Button>(sample, "buildByWizardButton").PerformClick();
			boxes = slot.Document.Pages[0].Controls.OfType<TextBox>().ToList();
			TextBox title = boxes.Single(t => t.Text == "Wizard using demo");
			// The expected text is taken from the first Products row of the sample's own data set
			// rather than written out, so it follows whatever data the sample loaded.
			TextBox chai = boxes.Single(t => t.Text == Get<NWindDataSet>(sample, "nWindDataSet1").Products.Rows[0]["ProductName"].ToString());
			Assert.That(chai.Location.Y, Is.GreaterThan(title.Location.Y));
			Assert.That(boxes.Any(t => t.Text == "Page 1"), Is.True);
		}

		[Test]
		public void ColumnsSelectionHidesTheClearedColumn()
		{
			ColumnsSelectingReportControl sample = Show<ColumnsSelectingReportControl>();
			// The first render must show the phone column, both its header and a phone number.
			Assert.That(Texts(Render(sample)), Has.Member("Phone").And.Member("089-5512034"));

			Get<CheckBox>(sample, "showPhoneCheckBox").Checked = false;
			// No render follows the check box change, so unchecking it must rebuild the slot's
			// Document by itself.
			List<string> texts = Texts(((IReportControl)sample).GetReportSlot().Document);
			Assert.That(texts, Has.No.Member("Phone").And.No.Member("089-5512034"));
			Assert.That(texts, Has.Member("Company").And.Member("Alpenblick Feinkost"));
		}

		[Test]
		public void LiveReportLinkOpensThatCustomersCard()
		{
			LiveReportControl sample = Show<LiveReportControl>();
			Document list = Render(sample);
			// Single also requires that the list page carries exactly one picture.
			Assert.That(list.Pages[0].Controls.OfType<Picture>().Single().Image, Is.Not.Null, "the logo");
			TextBox link = list.Pages[0].Controls.OfType<TextBox>().Single(t => t.Text == "Lagom Delikatesser");
			Assert.That(link.Hyperlink, Is.EqualTo("LAGOM"));

			ReportSlot slot = ((IReportControl)sample).GetReportSlot();
			// The slot's non-public click handler is given the link's Hyperlink value, as a viewer
			// click would pass it. It must open exactly one dialog and fill the second report of
			// reportManager1 with that customer only.
			slot.GetType().GetMethod("OnHyperlinkClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slot, new object[] { new HyperlinkEventArgs(link.Hyperlink) });
			Assert.That(SeenDialogs.Count, Is.EqualTo(1), "the card's preview");
			List<string> card = Texts(Get<ReportManager>(sample, "reportManager1").Reports[1].Document);
			Assert.That(card, Has.Member("Lagom Delikatesser").And.Member("Sven Berg, Owner").And.No.Member("Alpenblick Feinkost"));
		}

		[Test]
		public void MasterReportPutsTheChosenChildInTheChosenMaster()
		{
			Master1ReportControl sample = Show<Master1ReportControl>();
			Document document = Render(sample);
			Assert.That(document.Pages[0].Controls.OfType<Picture>().Count(), Is.EqualTo(1), "the master with logo");
			Assert.That(Texts(document), Has.Member("Master template with logo").And.Member("Page 1").And.Member("Alpenblick Feinkost"));
			TextBox title = document.Pages[0].Controls.OfType<TextBox>().First(t => t.Text == "Company");
			// With the default combo selections, the child's "Company" header must start at Y 130
			// or lower on the page.
			Assert.That(title.Location.Y, Is.GreaterThanOrEqualTo(130), "below the master's header");

			// Index 1 in both combo boxes picks the other master, which has no picture, and the
			// other child, which lists employees instead of customers.
			Get<ComboBox>(sample, "masterComboBox").SelectedIndex = 1;
			Get<ComboBox>(sample, "childComboBox").SelectedIndex = 1;
			document = Render(sample);
			Assert.That(document.Pages[0].Controls.OfType<Picture>(), Is.Empty);
			Assert.That(Texts(document), Has.Member("Northwind Traders").And.Member("Nancy Marlowe").And.No.Member("Master template with logo"));
		}

		[Test]
		public void DialogInScriptDecidesTheRowsAndRestartAsksAgain()
		{
			CreatingDialogInScriptReportControl sample = Show<CreatingDialogInScriptReportControl>();
			// The answer and the hook are set before rendering because the report script opens its
			// dialog while the report renders. Unchecking the list's first item removes Andrew
			// Whitfield's rows.
			DialogAnswer = DialogResult.OK;
			OnDialog = dialog => Find<CheckedListBox>(dialog, l => true).SetItemChecked(0, false);
			List<string> texts = Texts(Render(sample));
			Assert.That(texts, Has.No.Member("Andrew Whitfield").And.Member("Nancy Marlowe"));

			// Cancelling the dialog opened by the restart must bring Andrew Whitfield back, so an
			// unchecked item is not carried over. The count of two means one dialog per render.
			DialogAnswer = DialogResult.Cancel;
			Get<Button>(sample, "restartReportButton").PerformClick();
			Assert.That(SeenDialogs.Count, Is.EqualTo(2));
			Assert.That(Texts(((IReportControl)sample).GetReportSlot().Document), Has.Member("Andrew Whitfield"));
		}

		[Test]
		public void BadBindingsDoNotStopMainFormsRender()
		{
			MainForm form = StartMainForm();
			SelectNode(form, "Print");
			InlineReportSlot slot = Get<InlineReportSlot>(form, "activeReportSlot");
			// The template is stored with HTML-escaped quotes, so the search text uses &quot;.
			// Phone is given a call to a missing method and City reads a column that doesn't
			// exist.
			slot.DocumentStream = slot.DocumentStream.Replace("dataBand1[&quot;Phone&quot;]", "dataBand1[&quot;Phone&quot;].Nope()")
				.Replace("dataBand1[&quot;City&quot;]", "dataBand1[&quot;Nope&quot;]");
			// MainForm's non-public RenderReport is invoked so that its handling of rendering
			// errors applies. The page must still list companies while the two broken cells lose
			// their values.
			typeof(MainForm).GetMethod("RenderReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
			// The texts are read before the form is disposed, and the assertions run on that copy.
			List<string> texts = Texts(slot.Document);
			form.Dispose();
			Assert.That(texts, Has.Member("Alpenblick Feinkost").And.No.Member("089-5512034").And.No.Member("München"));
		}

		[Test]
		public void AnUnhandledBindingErrorStopsTheRender()
		{
			IReportControl sample = new PrintReportControl();
			sample.PrepareData();
			InlineReportSlot slot = (InlineReportSlot)sample.GetReportSlot();
			// Only City is broken here, and no handler marks the error handled.
			slot.DocumentStream = slot.DocumentStream.Replace("dataBand1[&quot;City&quot;]", "dataBand1[&quot;Nope&quot;]");
			int raised = 0;
			slot.RenderingError += (sender, e) => raised++;
			// RenderDocument must throw InvalidOperationException after raising RenderingError
			// once and must leave no Document in the slot.
			Assert.Throws<InvalidOperationException>(slot.RenderDocument);
			Assert.That(raised, Is.EqualTo(1));
			Assert.That(slot.Document, Is.Null);
		}

		[Test]
		public void PrintSampleShowsTheCustomers()
		{
			// Render is given a control that was never shown, and IsTemplate being false means the
			// result is rendered output rather than the template.
			Document document = Render(new PrintReportControl());
			Assert.That(document.IsTemplate, Is.False);
			Assert.That(Texts(document), Has.Member("Alpenblick Feinkost").And.Member("Wiener Kaffeehaus").And.Member("Customers"));
			TextBox company = document.Pages[0].Controls.OfType<TextBox>().First(t => t.Text == "Alpenblick Feinkost");
			// The template name ties the rendered box back to the design-time detail text box it
			// was made from.
			Assert.That(company.Template.Name, Is.EqualTo("detailTextBox1"));
			Assert.That(company.Location.Y, Is.EqualTo(115), "data band at 90, below its 25 high header");
		}
	}
}
