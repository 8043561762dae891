/*
 * Renders each "Reports" sample by its type and checks that expected texts appear. Other tests
 * check layout rules against the sample's own NWindDataSet: group order and headers, totals, a
 * cross band repeated across a row, sub-report lookup, bookmarks, growing notes and page
 * templates. Render(Type) stores the created control in the sample field, so Table and Get read
 * that control's data after rendering, and the teardown disposes it. Each test therefore renders
 * before it calls Table. SetCulture("") makes decimal.Parse and expected strings such as
 * "14,512.12" use invariant separators.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
	/// The samples under "Reports" (simple, grouping, master-detail, special features, sub-reports,
	/// OLAP), rendered as MainForm renders them, and the group, total, instance count, sub-report
	/// and growth rules they rest on. Numbers are read in the invariant culture.
	/// </summary>
	[TestFixture, SetCulture("")]
	public class ReportsSamplesTests : FormTestBase
	{
		/// <summary>
		/// NUnit runs every test on one fixture instance, so this holds the control of the running
		/// test; Render(Type) replaces it.
		/// </summary>
		private IReportControl sample;

		[TearDown]
		public void DisposeSample()
		{
			((Control)sample).Dispose();
		}

		/// <summary>Creates the sample, fills its data and renders its slot, keeping the rendering errors.</summary>
		private Document Render(Type type)
		{
			// Activator.CreateInstance needs a public parameterless constructor on each sample
			// type.
			sample = (IReportControl)Activator.CreateInstance(type);
			return Render(sample);
		}

		private DataTable Table(string name)
		{
			// Expected values are computed from the same data set the report was filled from, so
			// they follow the sample's data.
			return Get<NWindDataSet>(sample, "nWindDataSet1").Tables[name];
		}

		/// <summary>
		/// Every listed text must appear somewhere in the rendered document. A text with \n is one
		/// multi-line text box, and amounts use the invariant format, so "1,804.00" has a comma
		/// thousands separator.
		/// </summary>
		[TestCase(typeof(ListReportControl), "Alpenblick Feinkost", "Wiener Kaffeehaus")]
		[TestCase(typeof(MultiColumnReportControl), "Rio de Janeiro, Brazil")]
		[TestCase(typeof(WithoutBandReportControl), "We serve 16 customers in 11 countries.")]
		[TestCase(typeof(GroupsReportControl), "Q", "Québec Gourmet")]
		[TestCase(typeof(NestedGroupsReportControl), "Canada QC", "Québec")]
		[TestCase(typeof(GroupAggregatesReportControl), "Andrew Whitfield", "747.20", "14,512.12")]
		[TestCase(typeof(MasterDetailReportControl), "Bluewater Provisions, London, UK", "10320", "208.58")]
		[TestCase(typeof(MasterDetailSubDetailReportControl), "Highland Black Tea", "12 x 18.00")]
		[TestCase(typeof(MasterDetailGroupsReportControl), "2024", "10317", "36.05")]
		[TestCase(typeof(Master2DetailsReportControl), "USA", "Nancy Marlowe", "Prairie Pantry")]
		[TestCase(typeof(Using2PagesTemplateControl), "Customer directory", "Épicerie du Marché")]
		[TestCase(typeof(LabelsReportControl), "Tiger Prawns", "2000000000015")]
		[TestCase(typeof(BookmarksAndHyperlinksReportControl), "Austria", "Ringstraße 18, Wien")]
		[TestCase(typeof(ShrinkGrowReportControl), "Janet reads and writes French.")]
		[TestCase(typeof(InvoiceSampleReportControl), "Delta Grocers\nStorgatan 8\n972 31 Luleå\nSweden", "819.00", "1,804.00\n148.33\n1,952.33")]
		[TestCase(typeof(WatermarksReportControl), "NORTHWIND", "Smoked Atlantic Salmon")]
		[TestCase(typeof(AdvancedTextReportControl), "Laura Brandt", "With Northwind since October 2014")]
		[TestCase(typeof(PageHeadersAndFootersReportControl), "Page 1", "Page 2", "Wiener Kaffeehaus")]
		[TestCase(typeof(SideBySideReportControl), "Nordic Catch", "Smoked Paprika Paste (48 - 6 oz jars)\nHarbor Hot Sauce (32 - 8 oz bottles)")]
		[TestCase(typeof(CrossTableReportControl), "Highland Black Tea", "576.00", "288.00")]
		[TestCase(typeof(TwoSubReportsReportControl), "Old Mill Traders", "Janet Cole")]
		[TestCase(typeof(MasterDetailsWithSubreportsControl), "Casa Verde Comidas, México D.F., Mexico", "10319")]
		[TestCase(typeof(SalesByCountryReportControl), "January 2024", "1,063.50")]
		[TestCase(typeof(SalesDetailedReportControl), "London: Bluewater Provisions", "1,799.50")]
		[TestCase(typeof(SalesDetailed2ReportControl), "Daniel Okafor", "15.11 %", "100.00 %")]
		[TestCase(typeof(SalesByProductReportControl), "Beverages", "Alpine Mineral Water", "2,696.00", "14,512.12")]
		public void SampleShowsItsData(Type type, params string[] texts)
		{
			List<string> shown = Texts(Render(type));
			// Render keeps the rendering errors in RenderingErrors, so a sample that renders but
			// logs an error still fails here.
			Assert.That(RenderingErrors, Is.Empty);
			Assert.That(shown, Is.SupersetOf(texts));
		}

		[Test]
		public void GroupsAreSortedAndEachRowFollowsTheHeadersOfItsGroups()
		{
			List<TextBox> boxes = Boxes(Render(typeof(NestedGroupsReportControl)));
			DataRow[] customers = Table("Customers").Select();
			string country = null, city = null;
			// The filter keeps the indented columns between X 40 and 80 inside the page body.
			// Walking the boxes in document order, a box at 40 sets the current country header and
			// a box at 60 sets the city. Any other box is a customer checked against the latest
			// headers. The header is Country and Region joined by a space and trimmed, so "Canada
			// QC" for region QC, or just "Austria" when the region is empty.
			foreach (TextBox box in boxes.Where(b => b.Location.X >= 40 && b.Location.X <= 80 && b.Location.Y > 60 && b.Location.Y < 1100))
				if (box.Location.X == 40)
					country = box.Text;
				else if (box.Location.X == 60)
					city = box.Text;
				else
				{
					DataRow customer = customers.Single(c => (string)c["CompanyName"] == box.Text);
					Assert.That((customer["Country"] + " " + customer["Region"]).Trim(), Is.EqualTo(country));
					Assert.That(customer["City"], Is.EqualTo(city));
				}
			// Country headers are the 22 high boxes at X 40. They must be sorted and unique, and
			// there must be as many as distinct country-region keys, which gives one header per
			// group.
			List<string> headers = boxes.Where(b => b.Location.X == 40 && b.Size.Y == 22).Select(b => b.Text).ToList();
			Assert.That(headers, Is.Ordered.And.Unique.And.Contains("Austria"));
			Assert.That(headers.Count, Is.EqualTo(customers.Select(c => (c["Country"] + " " + c["Region"]).Trim()).Distinct().Count()));
		}

		[Test]
		public void TotalsAreCountedAheadForTheirScope()
		{
			// The right column: per employee (24 high) and per company (bold) a sum before its orders' sums, the total last.
			List<TextBox> sums = Boxes(Render(typeof(GroupAggregatesReportControl))).Where(b => b.Location.X == 587).ToList();
			// decimal.Parse uses NumberStyles.Number, which accepts the thousands separator in
			// "14,512.12".
			Func<TextBox, decimal> value = b => decimal.Parse(b.Text);
			// The loop stops before the last box so that the grand total is not taken for a group
			// sum. A box with a Font is a bold sum; 24 high marks an employee, otherwise it is a
			// company.
			for (int i = 0; i < sums.Count - 1; i++)
				if (sums[i].Font != null)
				{
					bool employee = sums[i].Size.Y == 24;
					// A sum's scope runs over the following boxes, excluding the final total. An
					// employee's scope ends at the next 24 high box and a company's at the next
					// bold box, and only the non-bold order sums inside it are added. The 0.05
					// tolerance absorbs two-decimal rounding.
					IEnumerable<TextBox> orders = sums.Skip(i + 1).Take(sums.Count - i - 2).TakeWhile(b => employee ? b.Size.Y != 24 : b.Font == null);
					Assert.That(value(sums[i]), Is.EqualTo(orders.Where(b => b.Font == null).Sum(value)).Within(0.05m));
				}
			// The expected total is price × quantity × (1 − discount) over every detail row; for
			// example 18.00 × 10 × (1 − 0.25) = 135.00. The discount is a float and is cast to
			// decimal.
			decimal data = Table("OrderDetails").Select().Sum(d => (decimal)d["UnitPrice"] * (int)d["Quantity"] * (decimal)(1 - (float)d["Discount"]));
			// The last box must match the employee sums within rounding and must exactly match the
			// data total rounded to two places.
			Assert.That(value(sums.Last()), Is.EqualTo(sums.Take(sums.Count - 1).Where(b => b.Size.Y == 24).Sum(value)).Within(0.05m).And.EqualTo(Math.Round(data, 2)));
		}

		[Test]
		public void InstanceCountRepeatsTheCrossBandAcrossEachRow()
		{
			List<TextBox> boxes = Boxes(Render(typeof(CrossTableReportControl)));
			DataTable sales = Table("OrdersByEmployee");
			// Product rows are the boxes at X 40 below Y 100, and each row's cells are the boxes
			// further right at the same Y.
			foreach (TextBox product in boxes.Where(b => b.Location.X == 40 && b.Location.Y > 100))
			{
				List<TextBox> cells = boxes.Where(b => b.Location.Y == product.Location.Y && b.Location.X > 40).ToList();
				// Exactly four cells, 125 apart, show the cross band repeated once per instance.
				Assert.That(cells.Select(c => c.Location.X), Is.EqualTo(new[] { 287, 412, 537, 662 }), product.Text);
				// Compute gives DBNull when no row matches the product, and that case is counted
				// as 0.
				object sum = sales.Compute("Sum(Sales)", "ProductName = '" + product.Text + "'");
				Assert.That(cells.Sum(c => decimal.Parse(c.Text)), Is.EqualTo(sum is DBNull ? 0 : (decimal)sum).Within(0.05m), product.Text);
			}
		}

		[Test]
		public void SubReportsAreFoundByTheReportNameOfASlot()
		{
			List<TextBox> boxes = Boxes(Render(typeof(MasterDetailsWithSubreportsControl)));
			string customer = null;
			// && binds tighter than ||, so this keeps customer headers (X 40, 22 high) or order
			// numbers (X 60, starting "103"). A header such as "Bluewater Provisions, London, UK"
			// is cut at its first comma, and each following order's ShipName must equal that name.
			foreach (TextBox box in boxes.Where(b => b.Location.X == 40 && b.Size.Y == 22 || b.Location.X == 60 && b.Text.StartsWith("103")))
				if (box.Location.X == 40)
					customer = box.Text.Split(',')[0];
				else
					Assert.That(Table("Orders").Select("OrderID = " + box.Text)[0]["ShipName"], Is.EqualTo(customer));
			// The number of order boxes must equal the Orders row count, so every order is shown
			// once.
			Assert.That(boxes.Count(b => b.Text != null && b.Text.StartsWith("103")), Is.EqualTo(Table("Orders").Rows.Count));

			// Sub-reports are looked up by ReportName, so renaming the "Orders" slot and preparing
			// again must log an error naming the missing sub-report.
			Get<ReportManager>(sample, "reportManager1").Reports.Single(s => s.ReportName == "Orders").ReportName = "Other";
			sample.GetReportSlot().Prepare();
			Assert.That(RenderingErrors, Has.Some.Contains("sub-report Orders"));
		}

		[Test]
		public void GroupBookmarksFillTheViewersContents()
		{
			Document document = Render(typeof(GroupsReportControl));
			TreeView contents = Get<TreeView>(Get<Control>(sample, "reportViewer1"), "outline");
			// The outline's top nodes must be the distinct first letters of the company names, in
			// sorted order.
			Assert.That(contents.Nodes.Cast<TreeNode>().Select(n => n.Text), Is.EqualTo(Table("Customers").Select().Select(c => c["CompanyName"].ToString().Substring(0, 1)).Distinct().OrderBy(l => l)));
			foreach (TreeNode node in contents.Nodes)
				Assert.That(document.Pages[((Tuple<int, float>)node.Tag).Item1].Controls.OfType<TextBox>().Count(b => b.Bookmark == node.Text), Is.EqualTo(1), node.Text);
		}

		[Test]
		public void NotesGrowAndShrinkAndPushTheNextRowDown()
		{
			// Notes are the boxes at X 527 below Y 100. At least one must shrink under 20 and at
			// least one must grow past it.
			List<TextBox> notes = Boxes(Render(typeof(ShrinkGrowReportControl))).Where(b => b.Location.X == 527 && b.Location.Y > 100).ToList();
			Assert.That(notes.Min(n => n.Size.Y), Is.LessThan(20));
			Assert.That(notes.Max(n => n.Size.Y), Is.GreaterThan(20));
			// Each note starts where the previous row ends, and a row is never shorter than 20.
			// For example, a note at Y 200 that is 14 high puts the next at 220, and one that is
			// 36 high puts it at 236.
			for (int i = 1; i < notes.Count; i++)
				Assert.That(notes[i].Location.Y, Is.EqualTo(notes[i - 1].Location.Y + Math.Max(20, notes[i - 1].Size.Y)).Within(0.01));
		}

		[Test]
		public void PagesFollowTheTemplatePagesAndTheirPageNumber()
		{
			Document document = Render(typeof(Using2PagesTemplateControl));
			// The template's first page carries no customer rows; they begin on the second page.
			Assert.That(document.Pages[0].Controls.OfType<TextBox>().Select(b => b.Text), Has.None.EqualTo("Alpenblick Feinkost"));
			Assert.That(document.Pages[1].Controls.OfType<TextBox>().Select(b => b.Text), Has.Member("Alpenblick Feinkost"));

			document = Render(typeof(PageHeadersAndFootersReportControl));
			// (b.Text + "") turns a null Text into an empty string, so StartsWith can be called on
			// every box.
			Func<int, string, double> x = (page, text) => document.Pages[page].Controls.OfType<TextBox>().Single(b => (b.Text + "").StartsWith(text)).Location.X;
			// The header and page number sit at X 387 and 587 on the first page and both at X 40
			// on the second.
			Assert.That(new[] { x(0, "Northwind"), x(1, "Northwind"), x(0, "Page"), x(1, "Page") }, Is.EqualTo(new[] { 387, 40, 587, 40 }));
		}
	}
}
