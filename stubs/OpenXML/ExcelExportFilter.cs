// Stand-in for the reporting library's XLSX add-on, written from its callers: writes the report as an Office Open XML workbook.
namespace GarteTo.Reporting.Export.OpenXML
{
	using System.Collections.Generic;
	using System.IO;
	using System.IO.Compression;
	using System.Xml;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report's text as an .xlsx workbook: one worksheet holding the rows of all pages, a cell
	/// (an inline string) a text box.</summary>
	public class ExcelExportFilter : ExportFilter
	{
		private const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
		private const string Relationships = "http://schemas.openxmlformats.org/package/2006/relationships";
		private const string RelationshipTypes = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/";

		/// <summary>Writes the package: content types, relationships, workbook and worksheet.</summary>
		protected override void Write(Document document, Stream stream)
		{
			using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
			{
				Part(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
					+ "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
					+ "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
					+ "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
				Part(zip, "_rels/.rels", "<Relationships xmlns=\"" + Relationships + "\"><Relationship Id=\"rId1\" Type=\"" + RelationshipTypes + "officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
				Part(zip, "xl/workbook.xml", "<workbook xmlns=\"" + Main + "\" xmlns:r=\"" + RelationshipTypes.TrimEnd('/') + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
				Part(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + Relationships + "\"><Relationship Id=\"rId1\" Type=\"" + RelationshipTypes + "worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
				using (XmlWriter writer = XmlWriter.Create(zip.CreateEntry("xl/worksheets/sheet1.xml").Open()))
				{
					List<List<Cell>> rows = new List<List<Cell>>();
					foreach (Page page in document.Pages)
						rows.AddRange(Rows(page));
					List<float> widths = ColumnWidths(rows);
					writer.WriteStartElement("worksheet", Main);
					if (widths.Count > 0)
					{
						writer.WriteStartElement("cols", Main);
						for (int i = 0; i < widths.Count; i++)
						{
							// Widths count characters of about 7 pixels at 96 dpi.
							writer.WriteStartElement("col", Main);
							writer.WriteAttributeString("min", (i + 1).ToString());
							writer.WriteAttributeString("max", (i + 1).ToString());
							writer.WriteAttributeString("width", Invariant("{0}", widths[i] * 0.96f / 7));
							writer.WriteAttributeString("customWidth", "1");
							writer.WriteEndElement();
						}
						writer.WriteEndElement();
					}
					writer.WriteStartElement("sheetData", Main);
					int number = 0;
					foreach (List<Cell> row in rows)
					{
						writer.WriteStartElement("row", Main);
						writer.WriteAttributeString("r", (++number).ToString());
						for (int i = 0; i < row.Count; i++)
						{
							writer.WriteStartElement("c", Main);
							writer.WriteAttributeString("r", Column(i) + number);
							writer.WriteAttributeString("t", "inlineStr");
							writer.WriteStartElement("is", Main);
							writer.WriteElementString("t", Main, row[i].Text);
							writer.WriteEndElement();
							writer.WriteEndElement();
						}
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
					writer.WriteEndElement();
				}
			}
		}

		private static void Part(ZipArchive zip, string name, string xml)
		{
			using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open()))
				writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n" + xml);
		}

		/// <summary>The letters of a zero-based column: A to Z, then AA, AB...</summary>
		private static string Column(int index)
		{
			string letters = "";
			for (index++; index > 0; index = (index - 1) / 26)
				letters = (char)('A' + (index - 1) % 26) + letters;
			return letters;
		}
	}
}
