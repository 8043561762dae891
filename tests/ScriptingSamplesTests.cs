/*
 * Checks the script-driven and "Using" samples by reading the text boxes of each sample's rendered
 * slot Document. ShowRendered shows and renders a sample, Boxes and Lines pick out its boxes, and
 * Fill turns a box's fill into a Color for comparison. Tests that change a combo box or check box
 * read the Document again without rendering, so the sample's own handlers must re-render. The
 * parameters sample instead needs its show button clicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Rendering;
using NUnit.Framework;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The "Scripting &amp; binding" and "Using" samples: each fills its data and renders its slot
	/// as MainForm does; those with inputs above the report are rendered again after a change.
	/// </summary>
	[TestFixture]
	public class ScriptingSamplesTests : FormTestBase
	{
		/// <summary>The rendered text boxes of the sample's report.</summary>
		private static List<TextBox> Boxes(IReportControl sample)
		{
			// This reads the slot's current Document, so calling it again after an input change
			// sees the new render.
			return Boxes(sample.GetReportSlot().Document);
		}

		/// <summary>The rendered boxes made from the detail's first text box, in order.</summary>
		private static List<TextBox> Lines(IReportControl sample, string detail)
		{
			// A box counts as a line when its template's parent is the named detail band and the
			// template is that band's first control. This gives one box per data row, in document
			// order.
			return Boxes(sample).Where(t => t.Template.Parent.Name == detail && t.Template.Parent.Controls[0] == t.Template).ToList();
		}

		private static Color Fill(TextBox box)
		{
			return PagePainter.ColorOf(box.Fill, Color.Empty);
		}

		[Test]
		public void OddAndEvenLinesAlternateTheirStyles()
		{
			List<TextBox> lines = Lines(ShowRendered<OddLinesReportControl>(), "detail2");
			// Sixteen rows alternate by position: index 0 is White, index 1 Lavender, index 2
			// White again.
			Assert.That(lines.Count, Is.EqualTo(16));
			Assert.That(lines.Select(Fill), Is.EqualTo(lines.Select((t, i) => i % 2 == 0 ? Color.White : Color.Lavender)));
		}

		[Test]
		public void ProductsToReorderAreHighlighted()
		{
			// Only the MistyRose rows are kept, in document order, and they must be exactly these
			// four products.
			List<TextBox> red = Lines(ShowRendered<SelectionByColorReportControl>(), "detail2").Where(t => Fill(t) == Color.MistyRose).ToList();
			Assert.That(red.Select(t => t.Text), Is.EqualTo(new[] { "Sunrise Orange Juice", "Wild Herb Mustard", "Cultured Butter", "Smoked Atlantic Salmon" }));
		}

		[Test]
		public void LocationBindingsPutTheNumbersOnACircle()
		{
			List<TextBox> hours = Boxes(ShowRendered<LocationChangingReportControl>()).Where(t => t.Template.Name == "textBox1").ToList();
			// Twelve boxes from template textBox1 must read 1 to 12 in order, so index 11 is
			// twelve, 5 is six and 2 is three.
			Assert.That(hours.Select(t => t.Text), Is.EqualTo(Enumerable.Range(1, 12).Select(i => i.ToString())));
			TextBox twelve = hours[11], six = hours[5], three = hours[2];
			// Twelve and six share an X and lie 500 apart in Y, and three sits at their mid
			// height. For example, twelve at Y 100 and six at 600 put three at 350.
			Assert.That(six.Location.X, Is.EqualTo(twelve.Location.X).Within(0.01));
			Assert.That(six.Location.Y - twelve.Location.Y, Is.EqualTo(500).Within(0.01), "the diameter");
			Assert.That(three.Location.Y, Is.EqualTo((six.Location.Y + twelve.Location.Y) / 2).Within(0.01));
		}

		[Test]
		public void ManualBuildListsTheProgramFolder()
		{
			List<TextBox> lines = Boxes(ShowRendered<DirectoryTreeReportControl>()).Where(t => t.Template.Name == "textBox1").ToList();
			TextBox languages = lines.Single(t => t.Text == "Languages"), exe = lines.Single(t => t.Text.StartsWith("ReportSharpShooterSamplesCenter.exe ("));
			TextBox deutsch = lines.Single(t => t.Text.StartsWith("Deutsch.xml ("));
			// The listing is built at run time from the program folder, so its first line is that
			// folder's name.
			Assert.That(lines[0].Text, Is.EqualTo(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Name));
			// The size is the real length of MainForm's assembly file, so the line changes with
			// every build.
			Assert.That(exe.Text, Is.EqualTo("ReportSharpShooterSamplesCenter.exe (" + new FileInfo(typeof(MainForm).Assembly.Location).Length + " bytes)"));
			Assert.That(languages.Font.Style, Is.EqualTo(FontStyle.Bold), "a folder");
			Assert.That(deutsch.Location.X - languages.Location.X, Is.EqualTo(25), "a level deeper");
			// Deutsch.xml is indented 25 past Languages and comes right after it, so a folder's
			// entries follow it one level deeper.
			Assert.That(lines.IndexOf(deutsch), Is.EqualTo(lines.IndexOf(languages) + 1));
		}

		[Test]
		public void DataManagementSortsAndFiltersTheProducts()
		{
			DataManagingReportControl sample = ShowRendered<DataManagingReportControl>();
			// Default order starts with "Aged Mountain Cheese". Sort index 1 descending must put
			// "Tiger Prawns" first, and filter index 2 must leave exactly two products, each after
			// re-rendering by the handlers alone.
			Assert.That(Lines(sample, "detail1")[0].Text, Is.EqualTo("Aged Mountain Cheese"));
			Get<ComboBox>(sample, "sortComboBox").SelectedIndex = 1;
			Get<CheckBox>(sample, "descendingCheckBox").Checked = true;
			Assert.That(Lines(sample, "detail1")[0].Text, Is.EqualTo("Tiger Prawns"));
			Get<ComboBox>(sample, "filterComboBox").SelectedIndex = 2;
			Assert.That(Lines(sample, "detail1").Select(t => t.Text), Is.EqualTo(new[] { "Wild Herb Mustard", "Cultured Butter" }));
		}

		[Test]
		public void TheEnteredCountryIsPassedAsParameter()
		{
			ParametersReportControl sample = ShowRendered<ParametersReportControl>();
			Assert.That(Lines(sample, "detail1").Select(t => t.Text), Is.EqualTo(new[] { "Alpenblick Feinkost", "Nordsee Handelshaus" }));
			// The country is typed in lower case, and the title must echo it exactly as typed.
			Get<System.Windows.Forms.TextBox>(sample, "countryTextBox").Text = "sweden";
			Get<Button>(sample, "showButton").PerformClick();
			Assert.That(Boxes(sample)[0].Text, Is.EqualTo("Customers from sweden"));
			Assert.That(Lines(sample, "detail1").Select(t => t.Text), Is.EqualTo(new[] { "Delta Grocers", "Lagom Delikatesser" }));
		}

		[Test]
		public void TheChosenStyleSheetStylesTheReport()
		{
			StyleSheetReportControl sample = ShowRendered<StyleSheetReportControl>();
			ComboBox sheets = Get<ComboBox>(sample, "styleSheetComboBox");
			// Classic, at index 0, is in effect after the first render and fills the "Company"
			// header Wheat.
			Assert.That(sheets.Items.Cast<string>(), Is.EqualTo(new[] { "Classic", "Contrast", "Ocean" }));
			Assert.That(Fill(Boxes(sample).Single(t => t.Text == "Company")), Is.EqualTo(Color.Wheat));
			// Index 2 (Ocean) must give a Navy header with White text and AliceBlue data rows.
			sheets.SelectedIndex = 2;
			TextBox company = Boxes(sample).Single(t => t.Text == "Company");
			Assert.That(new[] { Fill(company), PagePainter.ColorOf(company.TextFill, Color.Empty) }, Is.EqualTo(new[] { Color.Navy, Color.White }));
			Assert.That(Fill(Boxes(sample).Single(t => t.Text == "Alpenblick Feinkost")), Is.EqualTo(Color.AliceBlue));
		}

		[Test]
		public void TheScriptShowsTheHostsMessage()
		{
			// The script's text must equal the value of MainForm's static GetString.
			Assert.That(Boxes(ShowRendered<HostingApplicationReportControl>()).Select(t => t.Text), Has.Member(MainForm.GetString()));
		}
	}
}
