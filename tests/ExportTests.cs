using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Export;
using NUnit.Framework;

namespace GarteTo.Examples.RSS.Tests
{
	/// <summary>
	/// The Exports sample's buttons: each writes the rendered customers report into the temp folder, and the file
	/// holds the report in its format. Opening the file afterwards fails quietly here, as no program handles it.
	/// </summary>
	[TestFixture]
	public class ExportTests : FormTestBase
	{
		private ExportsReportControl sample;

		[SetUp]
		public void Prepare()
		{
			sample = new ExportsReportControl();
			((IReportControl)sample).PrepareData();
			((IReportControl)sample).GetReportSlot().Prepare();
		}

		[TearDown]
		public void Close()
		{
			sample.Dispose();
		}

		/// <summary>Clicks the button and returns the file it wrote, under the name the sample gives it.</summary>
		private string Click(string button, string file)
		{
			string path = Path.Combine(Path.GetTempPath(), file);
			File.Delete(path);
			Get<Button>(sample, button).PerformClick();
			Assert.IsTrue(File.Exists(path), file);
			return path;
		}

		[Test]
		public void CsvAndTxtHoldTheRowsOfTextQuotedWhereNeeded()
		{
			Get<System.Data.DataSet>(sample, "nWindDataSet1").Tables["Customers"].Rows[0]["CompanyName"] = "Alpenblick \"Feinkost\", GmbH";
			((IReportControl)sample).GetReportSlot().Prepare();
			string[] csv = File.ReadAllLines(Click("csvButton", "Csv.csv"));
			Assert.AreEqual("Customers", csv[0]);
			Assert.AreEqual("Company,Contact,City,Country,Phone", csv[1]);
			Assert.AreEqual("\"Alpenblick \"\"Feinkost\"\", GmbH\",Greta Lindner,München,Germany,089-5512034", csv[2]);
			string[] txt = File.ReadAllLines(Click("txtButton", "Txt.txt"));
			Assert.Contains("Bluewater Provisions\tThomas Hale\tLondon\tUK\t(171) 555-0143", txt);
		}

		[Test]
		public void ExcelXmlHtmlAndRtfHoldTheCustomers()
		{
			XmlDocument xls = new XmlDocument();
			xls.Load(Click("excelXMLButton", "ExcelXML.xls"));
			XmlNamespaceManager ns = new XmlNamespaceManager(xls.NameTable);
			ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
			XmlNodeList cells = xls.SelectNodes("//ss:Worksheet[1]//ss:Row[3]/ss:Cell/ss:Data", ns);
			Assert.AreEqual("Alpenblick Feinkost", cells[0].InnerText);
			Assert.AreEqual(5, cells.Count);
			StringAssert.Contains(">Épicerie du Marché</div>", System.Net.WebUtility.HtmlDecode(File.ReadAllText(Click("HTMLButton", "Html.html"))));
			string rtf = File.ReadAllText(Click("rtfButton", "Rtf.rtf"));
			StringAssert.StartsWith("{\\rtf1", rtf);
			StringAssert.Contains(" \\u201?picerie du March\\u233?}\\cell", rtf);
		}

		[Test]
		public void PdfHasTheTextAtItsPlacesAndAnExactCrossReference()
		{
			byte[] pdf = File.ReadAllBytes(Click("pdfButton", "Pdf.pdf"));
			string text = Encoding.GetEncoding("iso-8859-1").GetString(pdf);
			StringAssert.StartsWith("%PDF-1.4", text);
			int xref = int.Parse(Regex.Match(text, @"startxref\n(\d+)").Groups[1].Value);
			MatchCollection entries = Regex.Matches(text.Substring(xref), @"(\d{10}) 00000 n ");
			for (int i = 0; i < entries.Count; i++)
				StringAssert.StartsWith((i + 1) + " 0 obj", text.Substring(int.Parse(entries[i].Groups[1].Value)));
			// The sample asks for compression: the content stream is zlib data, a 2-byte header before the deflated part.
			int start = text.IndexOf("/FlateDecode", StringComparison.Ordinal);
			start = text.IndexOf("stream\n", start, StringComparison.Ordinal) + 9;
			using (StreamReader content = new StreamReader(new DeflateStream(new MemoryStream(pdf, start, pdf.Length - start), CompressionMode.Decompress), Encoding.GetEncoding("iso-8859-1")))
				StringAssert.Contains("(Alpenblick Feinkost) Tj", content.ReadToEnd());
		}

		[Test]
		public void ImagesShowThePagesAt96Dpi()
		{
			foreach (string[] export in new[] { new[] { "bitmapButton", "Bitmap.bmp" }, new[] { "emfButton", "Emf.emf" }, new[] { "gifButton", "Gif.gif" },
				new[] { "jpgButton", "Jpg.jpg" }, new[] { "pngButton", "Png.png" }, new[] { "TiffButton", "Tiff.tiff" } })
				using (Bitmap image = new Bitmap(Click(export[0], export[1])))
				{
					Assert.AreEqual(new Size(794, 1123), image.Size, export[1]);
					// Inside the first header cell, filled light steel blue (176, 196, 222), right of its text.
					Color header = image.GetPixel(200, 100);
					Assert.Less(Math.Abs(header.B - 222) + Math.Abs(header.R - 176), 40, export[1]);
				}
		}

		[Test]
		public void XlsxComesFromTheAddOnBesideTheProgram()
		{
			// The sample looks for the add-on beside Application.ExecutablePath, the test runner here; its own
			// loading code, given the add-on's path in bin/, finds the filter the program finds beside its exe.
			string addOn = Path.Combine(TestContext.CurrentContext.TestDirectory, "GarteTo.Reporting.Export.OpenXML.dll");
			Assert.AreEqual(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Path.GetFileName(addOn))), Get<Button>(sample, "xlsxButton").Enabled);
			const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
			ExportFilter filter = (ExportFilter)typeof(ExportsReportControl).GetMethod("LoadExportSCAddition", Private).Invoke(sample, new object[] { "ExcelExportFilter", addOn });
			Assert.IsNotNull(filter);
			typeof(ExportsReportControl).GetField("xlsxExportFilter", Private).SetValue(sample, filter);
			Get<Button>(sample, "xlsxButton").Enabled = true;
			// The tests do not reference System.IO.Compression; its ZipArchive is reached by name.
			Type zipType = Type.GetType("System.IO.Compression.ZipArchive, System.IO.Compression, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", true);
			using (Stream file = File.OpenRead(Click("xlsxButton", "Xlsx.xlsx")))
			{
				object xlsx = Activator.CreateInstance(zipType, file);
				Func<string, object> entry = name => zipType.GetMethod("GetEntry").Invoke(xlsx, new object[] { name });
				foreach (string part in new[] { "[Content_Types].xml", "_rels/.rels", "xl/workbook.xml", "xl/_rels/workbook.xml.rels" })
					Assert.IsNotNull(entry(part), part);
				object sheet = entry("xl/worksheets/sheet1.xml");
				using (StreamReader reader = new StreamReader((Stream)sheet.GetType().GetMethod("Open").Invoke(sheet, null)))
					StringAssert.Contains("<c r=\"A3\" t=\"inlineStr\"><is><t>Alpenblick Feinkost</t>", reader.ReadToEnd());
			}
		}
	}
}
