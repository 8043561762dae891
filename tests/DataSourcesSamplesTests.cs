/*
 * Renders each sample report control through the inherited Render helper and checks what the
 * printed text boxes show. RenderWithoutErrors must run first: it fails on any rendering error and
 * stores the document's text boxes in a field that Boxes and Texts then filter by template name.
 * Where values come from the sample database, Table runs a query on NWindDataSet, so the expected
 * value is read from the data and not written into the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using GarteTo.Examples.RSS.Core;
using GarteTo.Examples.RSS.Core.Viewer;
using GarteTo.Framework.Drawing;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.DOM;
using NUnit.Framework;
using ReportSharpShooterSamplesCenter;
using TextBox = GarteTo.Reporting.DOM.TextBox;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The samples under "Report controls" and "Data Sources", rendered as MainForm renders them:
	/// the sample fills its data, its slot is prepared, and the rendered document is read.
	/// </summary>
	[TestFixture]
	public class DataSourcesSamplesTests : FormTestBase
	{
		/// <summary>
		/// Holds only the boxes of the most recent render, and each render replaces it. A test that
		/// renders several samples must read each sample's boxes before it renders the next one.
		/// </summary>
		private List<TextBox> boxes;

		/// <summary>Renders the sample's report, failing on any rendering error; keeps its text boxes.</summary>
		private Document RenderWithoutErrors(IReportControl sample)
		{
			Document document = Render(sample);
			// The error check runs before the boxes are kept, so a failed render stops the test
			// before any assertion reads partial output.
			Assert.That(RenderingErrors, Is.Empty);
			boxes = Boxes(document);
			return document;
		}

		/// <summary>The printed text boxes made from the template control of that name.</summary>
		private List<TextBox> Boxes(string name)
		{
			// A template control prints once per data row, so one name gives a list with one box
			// per printed row, in the order the stored list holds them.
			return boxes.Where(t => t.Template.Name == name).ToList();
		}

		private List<string> Texts(string name)
		{
			// Texts keeps the order of Boxes, so an index found in one list also points at the
			// matching box in the other list.
			return Boxes(name).Select(t => t.Text).ToList();
		}

		private static DataTable Table(string select)
		{
			// Expected values come from a query on the data set instead of fixed numbers.
			DataTable table = new DataTable();
			NWindDataSet.Fill(table, select);
			return table;
		}

		[Test]
		public void TextShowsFormatsOfTheOrders()
		{
			RenderWithoutErrors(new TextReportControl());
			// Both expected strings use the current culture ("d" and "N2"), so the test follows
			// the machine's date and number formats.
			Assert.That(Texts("dateTextBox")[0], Is.EqualTo(new DateTime(2024, 1, 8).ToString("d")));
			Assert.That(Texts("numberTextBox")[0], Is.EqualTo(32.38m.ToString("N2")));
			Assert.That(Boxes("alignTextBox2")[0].TextAlign, Is.EqualTo(ContentAlignment.MiddleCenter));
			Assert.That(Texts("orderTextBox").Count, Is.EqualTo(20));
		}

		[Test]
		public void BarCodesAndPicturesShowTheirRows()
		{
			RenderWithoutErrors(new BarCodesReportControl());
			// Code 39 frames its data with the asterisk start and stop character, so the first
			// value shows as "*00001*".
			Assert.That(Texts("code39TextBox").First(), Is.EqualTo("*00001*"));
			// This second render replaces the stored boxes, so nameTextBox below refers to the
			// pictures sample.
			Document document = RenderWithoutErrors(new PicturesReportControl());
			Assert.That(Texts("nameTextBox"), Has.Member("Dr. Andrew Whitfield").And.Count.EqualTo(6));
			Assert.That(document.Pages[0].Controls.OfType<Picture>().Count(), Is.EqualTo(6));
		}

		[Test]
		public void ShapesDrawAnEllipseFrameAndLineForEachCategory()
		{
			Document document = RenderWithoutErrors(new ShapesReportControl());
			// Only pictures that have an image are counted.
			Assert.That(document.Pages[0].Controls.OfType<Picture>().Count(p => p.Image != null), Is.EqualTo(5));
			TextBox frame = Boxes("rectangleTextBox")[0], name = Boxes("nameTextBox")[0];
			Assert.That(name.Text, Is.EqualTo("Beverages"));
			// The name sits 2 units below the top of its frame.
			Assert.That(name.Location.Y, Is.EqualTo(frame.Location.Y + 2), "framed on its row");
			Assert.That(Boxes("rectangleTextBox")[1].Location.Y, Is.GreaterThan(Boxes("lineTextBox2")[0].Location.Y), "below the first row's line");
		}

		[Test]
		public void ChartsSizeTheirBarsByTheValues()
		{
			ChartTypesReportControl sample = new ChartTypesReportControl();
			RenderWithoutErrors(sample);
			Assert.That(Get<SamplesCenterReportViewer>(sample, "reportViewer1").RunChartSCEnabled, Is.True);
			TextBox column = Boxes("columnTextBox")[15], stock = Boxes("stockTextBox")[1], onOrder = Boxes("onOrderTextBox")[1];
			// The box height of 125 is twice the value 62.50.
			Assert.That(column.Size.Y, Is.EqualTo(125), "Tiger Prawns, 62.50");
			// Equal bottom edges mean the first and sixteenth bars rise from the same line.
			Assert.That(column.Location.Y + column.Size.Y, Is.EqualTo(Boxes("columnTextBox")[0].Location.Y + Boxes("columnTextBox")[0].Size.Y), "on one base line");
			// The on-order bar starts at the X where the stock bar ends.
			Assert.That(onOrder.Location.X, Is.EqualTo(stock.Location.X + stock.Size.X), "stacked");

			RenderWithoutErrors(new MoreChartTypesReportControl());
			// Distinct gives a single width, so every box is 28 × 1.75 = 49 wide. The first
			// shipped box is 7 × 1.75 = 12.25 wide.
			Assert.That(Boxes("requiredTextBox").Select(b => b.Size.X).Distinct(), Is.EqualTo(new[] { 28 * 1.75 }));
			Assert.That(Boxes("shippedTextBox")[0].Size.X, Is.EqualTo(7 * 1.75));
			Assert.That(Boxes("shippedTextBox")[19].Size.X, Is.EqualTo(0), "not shipped");

			RenderWithoutErrors(new ChartOnDataBandReportControl());
			// Sorting by Y merges category and product boxes into printed order, so each category
			// appears directly above its products.
			List<TextBox> rows = boxes.Where(t => t.Template.Name == "categoryTextBox" || t.Template.Name == "productTextBox").OrderBy(t => t.Location.Y).ToList();
			Assert.That(rows.Select(t => t.Text).Take(5), Is.EqualTo(new[] { "Beverages", "Highland Black Tea", "Sunrise Orange Juice", "Alpine Mineral Water", "Spiced Apple Cider" }));
			// 18 × 6 gives a width of 108.
			Assert.That(Boxes("barTextBox")[0].Size.X, Is.EqualTo(18 * 6));
		}

		[Test]
		public void InstrumentsShowStockAndDiscountShares()
		{
			InstrumentationTypesControl sample = new InstrumentationTypesControl();
			RenderWithoutErrors(sample);
			Assert.That(Get<SamplesCenterReportViewer>(sample, "reportViewer1").RunIMKSCEnabled, Is.True);
			Assert.That(Texts("digitalTextBox")[2], Is.EqualTo("120"));
			// The cast to SolidFill throws InvalidCastException if the box has another kind of
			// fill, which also fails the test.
			Assert.That(((SolidFill)Boxes("lampTextBox")[5].Fill).Color, Is.EqualTo(Color.Red), "Wild Herb Mustard: 0 in stock");
			Assert.That(((SolidFill)Boxes("lampTextBox")[0].Fill).Color, Is.EqualTo(Color.LimeGreen));

			RenderWithoutErrors(new InstrumentOnDataBandControl());
			// Share is the discounted amount divided by the gross amount of order 10311. A share
			// of 0.05 would give a gauge width of 50.
			DataRow order = Table("SELECT SUM(UnitPrice * Quantity * Discount) / SUM(UnitPrice * Quantity) AS Share FROM [Order Details] WHERE OrderID = 10311").Rows[0];
			// If the order is not printed, IndexOf gives -1 and the indexer below throws, failing
			// the test.
			int index = Texts("orderTextBox").IndexOf("10311");
			Assert.That(Boxes("gaugeTextBox")[index].Size.X, Is.EqualTo(Convert.ToDouble(order["Share"]) * 1000).Within(0.01));
		}

		[Test]
		public void BoolReportControlPrintsTrueAndFalse()
		{
			RenderWithoutErrors(new CustomReportControlReportControl());
			Assert.That(Texts("discontinuedBool").Take(4), Is.EqualTo(new[] { "False", "False", "False", "True" }));
			// The fourth value is True, and it is checked for a green text fill.
			Assert.That(((SolidFill)Boxes("discontinuedBool")[3].TextFill).Color, Is.EqualTo(Color.Green));
			Assert.That(Texts("inStockBool")[5], Is.EqualTo("False"));
		}

		[Test]
		public void AdoPrintsEachAuthorsBooksUnderIt()
		{
			RenderWithoutErrors(new ADOReportControl());
			// The same Y-sort trick interleaves authors and their books, 13 rows in all.
			List<string> rows = boxes.Where(t => t.Template.Name == "authorTextBox" || t.Template.Name == "bookTextBox").OrderBy(t => t.Location.Y).Select(t => t.Text).ToList();
			Assert.That(rows.Take(7), Is.EqualTo(new[] { "Jane Austen", "Pride and Prejudice", "Emma", "Charles Dickens", "Oliver Twist", "A Tale of Two Cities", "Great Expectations" }));
			Assert.That(rows.Count, Is.EqualTo(13));
		}

		[Test]
		public void BusinessObjectsShowOrdersWithTheirCustomersAndEmployees()
		{
			RenderWithoutErrors(new BusinessObjectReportControl());
			// The index of order 10311 lines up the customer, employee and sum boxes of that same
			// printed row.
			int index = Texts("numberTextBox").IndexOf("10311");
			Assert.That(Texts("customerTextBox")[index], Is.EqualTo(Table("SELECT CompanyName FROM Customers WHERE CustomerID = 'NORDS'").Rows[0][0]));
			Assert.That(Texts("employeeTextBox")[index], Is.EqualTo(Table("SELECT FirstName || ' ' || LastName FROM Employees e JOIN Orders o ON o.EmployeeID = e.EmployeeID WHERE OrderID = 10311").Rows[0][0]));
			decimal sum = Convert.ToDecimal(Table("SELECT SUM(UnitPrice * Quantity * (1 - Discount)) FROM [Order Details] WHERE OrderID = 10311").Rows[0][0]);
			// For example, a sum of 1234.5 is expected to print as "1,234.50" in a culture that
			// uses a comma group separator.
			Assert.That(Texts("sumTextBox")[index], Is.EqualTo(sum.ToString("#,##0.00")));
		}

		[Test]
		public void UnboundRepeatsBothBandsByInstanceCount()
		{
			RenderWithoutErrors(new UnBoundReportControl());
			List<TextBox> cells = Boxes("productTextBox");
			// 81 cells are 9 × 9.
			Assert.That(cells.Count, Is.EqualTo(81));
			// Index 2 × 9 + 3 = 21 picks row 2 and column 3 counted from zero, so the factors are
			// 3 and 4.
			Assert.That(cells[2 * 9 + 3].Text, Is.EqualTo("3 × 4 = 12"));
			// Nine distinct X positions mean the cells form nine columns.
			Assert.That(cells.Select(c => c.Location.X).Distinct().Count(), Is.EqualTo(9));
		}

		[Test]
		public void XmlFileIsReadFromCodeAndFromTheTemplate()
		{
			// The same assertions hold for both samples, and each loop pass replaces the stored
			// boxes.
			foreach (IReportControl sample in new IReportControl[] { new XMLReportControl(), new DocumentXmlDataSourceControl() })
			{
				RenderWithoutErrors(sample);
				Assert.That(Texts("companyTextBox"), Is.EqualTo(new[] { "Swift Parcel Express", "Harbour Line Cargo", "Northern Freight Post" }));
				Assert.That(Texts("idTextBox"), Is.EqualTo(new[] { "1", "2", "3" }), "from the attribute");
			}
		}

		[Test]
		public void ScriptAddsTheMonthsTable()
		{
			RenderWithoutErrors(new DataFromScriptReportControl());
			Assert.That(Texts("daysTextBox").Count, Is.EqualTo(12));
			// The expected days of February are taken from the current year, since a leap year
			// gives 29.
			Assert.That(Texts("daysTextBox")[1], Is.EqualTo(DateTime.DaysInMonth(DateTime.Today.Year, 2).ToString()));
		}

		[Test]
		public void CustomTypeDescriptorGivesTheSuppliersProperties()
		{
			RenderWithoutErrors(new CustomTypeDescriptorReportControl());
			// The supplier names are compared in order with every row of the query.
			Assert.That(Texts("companynameTextBox"), Is.EqualTo(Table("SELECT CompanyName FROM Suppliers").Rows.Cast<DataRow>().Select(r => r[0])));
			Assert.That(Texts("countryTextBox")[0], Is.EqualTo("UK"));
		}

		[Test]
		public void DocumentSqlDataSourceRunsItsQueryAndSurvivesSaving()
		{
			DocumentSqlDataSourceControl sample = new DocumentSqlDataSourceControl();
			RenderWithoutErrors(sample);
			// The expected names are sorted by category name, then by product name.
			List<string> expected = Table("SELECT ProductName FROM Products p JOIN Categories c ON c.CategoryID = p.CategoryID ORDER BY c.CategoryName, p.ProductName").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
			Assert.That(Texts("productTextBox"), Is.EqualTo(expected));

			// The cast reaches GetReportSlot through the IReportControl interface.
			ReportSlot slot = ((IReportControl)sample).GetReportSlot();
			// A load-then-save round trip of the report, followed by a fresh render, checks that
			// the saved template still runs its query.
			slot.SaveReport(slot.LoadReport());
			RenderWithoutErrors(sample);
			Assert.That(Texts("productTextBox"), Is.EqualTo(expected), "the designer's save keeps the data source");
		}
	}
}
