// Stand-in for the reporting library, written from its callers: export filters.
namespace GarteTo.Reporting.Export
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using GarteTo.Framework.Logging;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Rendering;

	#region ExportFilter

	/// <summary>Options a filter may read; none are defined yet.</summary>
	public class ExtraParameters
	{
	}

	/// <summary>Writes a rendered report to a file in one format.</summary>
	public abstract class ExportFilter : Component
	{
		private static readonly List<Type> registered = new List<Type>();

		/// <summary>Creates a filter and registers its type, once, for the viewer's export item.</summary>
		protected ExportFilter()
		{
			if (!registered.Contains(GetType()))
				registered.Add(GetType());
		}

		/// <summary>Creates a filter in the container.</summary>
		protected ExportFilter(IContainer container)
			: this()
		{
			container.Add(this);
		}

		/// <summary>The filter types registered so far, in the order they were first created.</summary>
		public static IList<Type> Registered => registered.AsReadOnly();

		/// <summary>Extra options.</summary>
		public ExtraParameters ExtraParameters { get; set; }

		/// <summary>Opens the file with its application after writing it.</summary>
		public bool OpenAfter { get; set; }

		/// <summary>Writes the rendered report to the file, then opens it when <see cref="OpenAfter"/> is set.</summary>
		public void Export(Document document, string fileName)
		{
			if (document == null)
				throw new ArgumentNullException(nameof(document), "The report has not been rendered.");
			using (Stream stream = File.Create(fileName))
				Write(document, stream);
			if (OpenAfter)
			{
				try
				{
					Process.Start(fileName);
				}
				catch (Exception e)
				{
					Logger.WriteWarning("Cannot open " + fileName + ": " + e.Message);
				}
			}
		}

		/// <summary>Writes the report in the filter's format.</summary>
		protected abstract void Write(Document document, Stream stream);

		/// <summary>A text box of a page with its bounds on the page, in 1/100 inch.</summary>
		protected class Cell
		{
			/// <summary>The text box.</summary>
			public TextBox Box;

			/// <summary>Its bounds on the page.</summary>
			public RectangleF Bounds;

			/// <summary>Its text; empty when it has none.</summary>
			public string Text => Box.Text ?? "";
		}

		/// <summary>The text boxes of a page in rows, top to bottom: a box starts a new row when its top is below the
		/// middle of the row's first box. The cells of a row are ordered by X.</summary>
		protected static List<List<Cell>> Rows(Page page)
		{
			List<Cell> cells = new List<Cell>();
			PagePainter.Walk(page, delegate(ReportControl control, RectangleF bounds)
			{
				if (control is TextBox)
					cells.Add(new Cell { Box = (TextBox)control, Bounds = bounds });
			});
			cells.Sort((a, b) => a.Bounds.Y != b.Bounds.Y ? a.Bounds.Y.CompareTo(b.Bounds.Y) : a.Bounds.X.CompareTo(b.Bounds.X));
			List<List<Cell>> rows = new List<List<Cell>>();
			foreach (Cell cell in cells)
			{
				List<Cell> row = rows.Count > 0 ? rows[rows.Count - 1] : null;
				if (row == null || cell.Bounds.Y >= row[0].Bounds.Y + row[0].Bounds.Height / 2)
					rows.Add(row = new List<Cell>());
				row.Add(cell);
			}
			foreach (List<Cell> row in rows)
				row.Sort((a, b) => a.Bounds.X.CompareTo(b.Bounds.X));
			return rows;
		}

		/// <summary>Widths of columns, in 1/100 inch: those of the cells of the row with the most cells.</summary>
		protected static List<float> ColumnWidths(IEnumerable<List<Cell>> rows)
		{
			List<Cell> widest = new List<Cell>();
			foreach (List<Cell> row in rows)
				if (row.Count > widest.Count)
					widest = row;
			return widest.ConvertAll(cell => cell.Bounds.Width);
		}

		/// <summary>Formats numbers with a dot, whatever the current culture.</summary>
		protected static string Invariant(string format, params object[] args)
		{
			return string.Format(CultureInfo.InvariantCulture, format, args);
		}
	}

	#endregion

	#region Factories

	/// <summary>Makes filters of one kind.</summary>
	public abstract class ExportFilterFactory
	{
		/// <summary>Makes a filter.</summary>
		public abstract ExportFilter CreateFilter();
	}

	/// <summary>Makes the plain text filter: a CSV filter separating by tabs.</summary>
	public class TxtExportFilterFactory : ExportFilterFactory
	{
		/// <summary>The factory.</summary>
		public static TxtExportFilterFactory Factory { get; } = new TxtExportFilterFactory();

		/// <summary>Makes a tab-separated CSV filter.</summary>
		public override ExportFilter CreateFilter()
		{
			return new Csv.CsvExportFilter { Separator = "\t" };
		}
	}

	#endregion
}

namespace GarteTo.Reporting.Export.Csv
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Text;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report's text row by row, as comma separated values (RFC 4180), in UTF-8.</summary>
	public class CsvExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public CsvExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public CsvExportFilter(IContainer container) : base(container) { }

		/// <summary>Text between values.</summary>
		public string Separator { get; set; } = ",";

		/// <summary>Writes one line a row; a value holding the separator, a quote or a line break is quoted.</summary>
		protected override void Write(Document document, Stream stream)
		{
			char[] special = (Separator + "\"\r\n").ToCharArray();
			StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(true));
			foreach (Page page in document.Pages)
				foreach (List<Cell> row in Rows(page))
				{
					for (int i = 0; i < row.Count; i++)
					{
						string text = row[i].Text;
						writer.Write(i == 0 ? "" : Separator);
						writer.Write(text.IndexOfAny(special) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"");
					}
					writer.Write("\r\n");
				}
			writer.Flush();
		}
	}
}

namespace GarteTo.Reporting.Export.ExcelXml
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.IO;
	using System.Xml;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report's text as an Excel 2003 XML workbook: a worksheet a page, a row of cells a row of text.</summary>
	public class ExcelXmlExportFilter : ExportFilter
	{
		private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";

		/// <summary>Creates a filter.</summary>
		public ExcelXmlExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public ExcelXmlExportFilter(IContainer container) : base(container) { }

		/// <summary>Writes the workbook.</summary>
		protected override void Write(Document document, Stream stream)
		{
			using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
			{
				writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				writer.WriteStartElement("Workbook", Ss);
				writer.WriteAttributeString("xmlns", "ss", null, Ss);
				for (int i = 0; i < document.Pages.Count; i++)
				{
					writer.WriteStartElement("Worksheet", Ss);
					writer.WriteAttributeString("Name", Ss, "Page " + (i + 1));
					writer.WriteStartElement("Table", Ss);
					List<List<Cell>> rows = Rows(document.Pages[i]);
					foreach (float width in ColumnWidths(rows))
					{
						writer.WriteStartElement("Column", Ss);
						writer.WriteAttributeString("Width", Ss, Invariant("{0}", width * 0.72f));
						writer.WriteEndElement();
					}
					foreach (List<Cell> row in rows)
					{
						writer.WriteStartElement("Row", Ss);
						foreach (Cell cell in row)
						{
							writer.WriteStartElement("Cell", Ss);
							writer.WriteStartElement("Data", Ss);
							writer.WriteAttributeString("Type", Ss, "String");
							writer.WriteString(cell.Text);
							writer.WriteEndElement();
							writer.WriteEndElement();
						}
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
	}
}

namespace GarteTo.Reporting.Export.Html
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Net;
	using System.Text;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Rendering;

	/// <summary>Writes the report as one HTML file: the pages one under another, each control an absolutely placed
	/// block; pictures are embedded as PNG data.</summary>
	public class HtmlExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public HtmlExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public HtmlExportFilter(IContainer container) : base(container) { }

		/// <summary>Writes the page.</summary>
		protected override void Write(Document document, Stream stream)
		{
			StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
			writer.Write("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>{0}</title></head>\n<body style=\"background:#999\">\n", WebUtility.HtmlEncode(document.Name));
			foreach (Page page in document.Pages)
			{
				writer.Write(Invariant("<div style=\"position:relative;overflow:hidden;margin:8px auto;background:#fff;width:{0}in;height:{1}in\">\n", page.Size.X / 100, page.Size.Y / 100));
				PagePainter.Walk(page, delegate(ReportControl control, RectangleF b)
				{
					string place = Invariant("position:absolute;left:{0}in;top:{1}in;width:{2}in;height:{3}in", b.X / 100, b.Y / 100, b.Width / 100, b.Height / 100);
					Picture picture = control as Picture;
					if (picture != null)
					{
						if (picture.Image != null)
							using (MemoryStream png = new MemoryStream())
							{
								picture.Image.Save(png, ImageFormat.Png);
								writer.Write("<img style=\"{0}\" src=\"data:image/png;base64,{1}\">\n", place, Convert.ToBase64String(png.ToArray()));
							}
						return;
					}
					TextBox box = (TextBox)control;
					FontDescriptor font = PagePainter.FontOf(box);
					string text = WebUtility.HtmlEncode(box.Text ?? "");
					if (!string.IsNullOrEmpty(box.Hyperlink))
						text = "<a href=\"" + WebUtility.HtmlEncode(box.Hyperlink) + "\">" + text + "</a>";
					writer.Write(Invariant("<div style=\"{0};white-space:pre-wrap;font:{1}{2}{3}pt '{4}';color:{5};text-align:{6}{7}\">{8}</div>\n",
						place, font.Style.HasFlag(FontStyle.Italic) ? "italic " : "", font.Style.HasFlag(FontStyle.Bold) ? "bold " : "", font.Size, font.Name,
						Css(PagePainter.ColorOf(box.TextFill, Color.Black)), new[] { "left", "center", "right" }[(int)PagePainter.Align(box.TextAlign, true)],
						box.Fill is SolidFill ? ";background:" + Css(PagePainter.ColorOf(box.Fill, Color.White)) : "", text));
				});
				writer.Write("</div>\n");
			}
			writer.Write("</body></html>\n");
			writer.Flush();
		}

		private static string Css(Color color)
		{
			return string.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
		}
	}
}

namespace GarteTo.Reporting.Export.Pdf
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.IO.Compression;
	using System.Text;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Rendering;

	/// <summary>Writes the report as PDF 1.4: a PDF page a report page, the fills, the texts at their places in the
	/// standard Helvetica fonts (Latin-1 text) and the pictures as JPEG images.</summary>
	public class PdfExportFilter : ExportFilter
	{
		private static readonly string[] fontNames = { "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique" };

		/// <summary>Creates a filter.</summary>
		public PdfExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public PdfExportFilter(IContainer container) : base(container) { }

		/// <summary>Password needed to change permissions; accepted, but the file is not encrypted.</summary>
		public string ChangePermissionsPassword { get; set; }

		/// <summary>Password needed to open; accepted, but the file is not encrypted.</summary>
		public string UserPassword { get; set; }

		/// <summary>Compresses the page contents (FlateDecode).</summary>
		public bool Compress { get; set; }

		/// <summary>JPEG quality of pictures, 0 to 100.</summary>
		public int ImageQuality { get; set; } = 75;

		/// <summary>Writes the objects, then the cross-reference table giving each one's byte offset.</summary>
		protected override void Write(Document document, Stream stream)
		{
			List<long> offsets = new List<long> { 0, 0, 0 };
			long position = 0;
			Action<byte[]> put = delegate(byte[] bytes)
			{
				stream.Write(bytes, 0, bytes.Length);
				position += bytes.Length;
			};
			Func<int, string, int> start = delegate(int number, string text)
			{
				if (number == 0)
				{
					number = offsets.Count;
					offsets.Add(0);
				}
				offsets[number] = position;
				put(Latin1(number + " 0 obj\n" + text));
				return number;
			};
			Func<string, byte[], int> streamObject = delegate(string dictionary, byte[] data)
			{
				int number = start(0, "<< " + dictionary + " /Length " + data.Length + " >>\nstream\n");
				put(data);
				put(Latin1("\nendstream\nendobj\n"));
				return number;
			};
			put(Latin1("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n"));
			string fonts = "";
			for (int i = 0; i < fontNames.Length; i++)
				fonts += " /F" + i + " " + start(0, "<< /Type /Font /Subtype /Type1 /BaseFont /" + fontNames[i] + " /Encoding /WinAnsiEncoding >>\nendobj\n") + " 0 R";
			string kids = "";
			foreach (Page page in document.Pages)
			{
				float height = (float)page.Size.Y * 0.72f;
				StringBuilder content = new StringBuilder();
				string images = "";
				using (Bitmap measure = new Bitmap(1, 1))
				using (Graphics graphics = Graphics.FromImage(measure))
				{
					graphics.PageUnit = GraphicsUnit.Point;
					PagePainter.Walk(page, delegate(ReportControl control, RectangleF b)
					{
						RectangleF r = new RectangleF(b.X * 0.72f, height - b.Bottom * 0.72f, b.Width * 0.72f, b.Height * 0.72f);
						TextBox box = control as TextBox;
						if (box == null)
						{
							Image image = ((Picture)control).Image;
							if (image != null)
							{
								int number = streamObject(Invariant("/Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode", image.Width, image.Height), Jpeg(image));
								images += " /Im" + number + " " + number + " 0 R";
								content.Append(Invariant("q {0} 0 0 {1} {2} {3} cm /Im{4} Do Q\n", r.Width, r.Height, r.X, r.Y, number));
							}
							return;
						}
						if (box.Fill is SolidFill)
							content.Append(Invariant("{0} rg {1} {2} {3} {4} re f\n", Rgb(PagePainter.ColorOf(box.Fill, Color.White)), r.X, r.Y, r.Width, r.Height));
						if (string.IsNullOrEmpty(box.Text))
							return;
						FontDescriptor descriptor = PagePainter.FontOf(box);
						int style = (int)descriptor.Style & 3;
						string[] lines = box.Text.Replace("\r", "").Split('\n');
						float size = descriptor.Size, leading = size * 1.15f;
						float top = r.Bottom - (r.Height - lines.Length * leading) * (int)PagePainter.Align(box.TextAlign, false) / 2 - size * 0.905f;
						content.Append(Invariant("BT /F{0} {1} Tf {2} rg\n", style, size, Rgb(PagePainter.ColorOf(box.TextFill, Color.Black))));
						using (Font font = new Font("Arial", size, (FontStyle)style, GraphicsUnit.Point))
							for (int i = 0; i < lines.Length; i++)
							{
								float width = graphics.MeasureString(lines[i], font, PointF.Empty, StringFormat.GenericTypographic).Width;
								float x = r.X + (r.Width - width) * (int)PagePainter.Align(box.TextAlign, true) / 2;
								content.Append(Invariant("1 0 0 1 {0} {1} Tm ({2}) Tj\n", x, top - i * leading, lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")));
							}
						content.Append("ET\n");
					});
				}
				byte[] data = Latin1(content.ToString());
				int contents = streamObject(Compress ? "/Filter /FlateDecode" : "", Compress ? Zlib(data) : data);
				kids += " " + start(0, Invariant("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Contents {2} 0 R /Resources << /Font <<{3} >> /XObject <<{4} >> >> >>\nendobj\n",
					page.Size.X * 0.72, height, contents, fonts, images)) + " 0 R";
			}
			start(1, "<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
			start(2, "<< /Type /Pages /Kids [" + kids + " ] /Count " + document.Pages.Count + " >>\nendobj\n");
			long xref = position;
			StringBuilder table = new StringBuilder("xref\n0 " + offsets.Count + "\n0000000000 65535 f \n");
			for (int i = 1; i < offsets.Count; i++)
				table.Append(offsets[i].ToString("D10") + " 00000 n \n");
			table.Append("trailer\n<< /Size " + offsets.Count + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			put(Latin1(table.ToString()));
		}

		/// <summary>Text as single bytes; characters past Latin-1 become '?'.</summary>
		private static byte[] Latin1(string text)
		{
			byte[] bytes = new byte[text.Length];
			for (int i = 0; i < text.Length; i++)
				bytes[i] = text[i] < 256 ? (byte)text[i] : (byte)'?';
			return bytes;
		}

		private static string Rgb(Color color)
		{
			return Invariant("{0:0.###} {1:0.###} {2:0.###}", color.R / 255f, color.G / 255f, color.B / 255f);
		}

		private byte[] Jpeg(Image image)
		{
			using (MemoryStream jpeg = new MemoryStream())
			using (EncoderParameters parameters = new EncoderParameters(1))
			{
				parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)ImageQuality);
				image.Save(jpeg, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid), parameters);
				return jpeg.ToArray();
			}
		}

		/// <summary>The zlib form FlateDecode reads: a header, the deflated data, the Adler-32 checksum.</summary>
		private static byte[] Zlib(byte[] data)
		{
			MemoryStream zlib = new MemoryStream();
			zlib.WriteByte(0x78);
			zlib.WriteByte(0x9C);
			using (DeflateStream deflate = new DeflateStream(zlib, CompressionMode.Compress, true))
				deflate.Write(data, 0, data.Length);
			uint a = 1, b = 0;
			foreach (byte x in data)
			{
				a = (a + x) % 65521;
				b = (b + a) % 65521;
			}
			for (int shift = 24; shift >= 0; shift -= 8)
				zlib.WriteByte((byte)((b << 16 | a) >> shift));
			return zlib.ToArray();
		}
	}
}

namespace GarteTo.Reporting.Export.Rtf
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Rendering;

	/// <summary>Writes the report's text as RTF: a table row a row of text, its cells ending where the text boxes
	/// end, a page break between pages.</summary>
	public class RtfExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public RtfExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public RtfExportFilter(IContainer container) : base(container) { }

		/// <summary>Writes the document; the page's margins are the space left of and above the leftmost and topmost text.</summary>
		protected override void Write(Document document, Stream stream)
		{
			List<List<List<Cell>>> pages = new List<Page>(document.Pages).ConvertAll(Rows);
			float left = float.MaxValue, top = float.MaxValue;
			foreach (List<List<Cell>> rows in pages)
				foreach (List<Cell> row in rows)
				{
					left = Math.Min(left, row[0].Bounds.X);
					top = Math.Min(top, row[0].Bounds.Y);
				}
			Page first = document.Pages.Count > 0 ? document.Pages[0] : new Page();
			StringBuilder rtf = new StringBuilder(Invariant("{{\\rtf1\\ansi\\deff0{{\\fonttbl{{\\f0 Arial;}}}}\\paperw{0:0}\\paperh{1:0}\\margl{2:0}\\margr{2:0}\\margt{3:0}\\margb{3:0}\n",
				first.Size.X * 14.4, first.Size.Y * 14.4, Math.Max(0, left) * 14.4f, Math.Max(0, top) * 14.4f));
			for (int p = 0; p < pages.Count; p++)
			{
				if (p > 0)
					rtf.Append("\\pard\\page\n");
				foreach (List<Cell> row in pages[p])
				{
					rtf.Append(Invariant("\\trowd\\trgaph0\\trleft{0:0}", (row[0].Bounds.X - left) * 14.4f));
					foreach (Cell cell in row)
						rtf.Append(Invariant("\\cellx{0:0}", (cell.Bounds.Right - left) * 14.4f));
					foreach (Cell cell in row)
					{
						FontDescriptor font = PagePainter.FontOf(cell.Box);
						rtf.Append(Invariant("\\pard\\intbl\\q{0}{{\\fs{1:0}{2}{3} ", "lcr"[(int)PagePainter.Align(cell.Box.TextAlign, true)], font.Size * 2,
							font.Style.HasFlag(FontStyle.Bold) ? "\\b" : "", font.Style.HasFlag(FontStyle.Italic) ? "\\i" : ""));
						foreach (char c in cell.Text)
							rtf.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\n' ? "\\line " : c == '\r' ? "" : c > 127 ? "\\u" + (short)c + "?" : c.ToString());
						rtf.Append("}\\cell\n");
					}
					rtf.Append("\\row\n");
				}
			}
			rtf.Append("\\pard\\par}\n");
			byte[] bytes = Encoding.ASCII.GetBytes(rtf.ToString());
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}

namespace GarteTo.Reporting.Export.Graph
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using GarteTo.Reporting.DOM;
	using GarteTo.Reporting.Rendering;

	/// <summary>Writes the report's pages as one image at 96 dpi, the pages one under another.</summary>
	public abstract class ImageExportFilter : ExportFilter
	{
		/// <summary>Creates a filter for the image format.</summary>
		protected ImageExportFilter(ImageFormat format, IContainer container)
		{
			Format = format;
			container?.Add(this);
		}

		/// <summary>The image format.</summary>
		public ImageFormat Format { get; private set; }

		/// <summary>Draws the pages on a white bitmap and saves it in <see cref="Format"/>.</summary>
		protected override void Write(Document document, Stream stream)
		{
			double width = 1, height = 0;
			foreach (Page page in document.Pages)
			{
				width = System.Math.Max(width, page.Size.X);
				height += page.Size.Y;
			}
			using (Bitmap bitmap = new Bitmap((int)System.Math.Ceiling(width * 0.96), (int)System.Math.Ceiling(System.Math.Max(1, height) * 0.96)))
			{
				bitmap.SetResolution(96, 96);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				{
					graphics.Clear(Color.White);
					graphics.ScaleTransform(0.96f, 0.96f);
					foreach (Page page in document.Pages)
					{
						PagePainter.Draw(graphics, page);
						graphics.TranslateTransform(0, (float)page.Size.Y);
					}
				}
				bitmap.Save(stream, Format);
			}
		}
	}

	/// <summary>Writes BMP.</summary>
	public class BitmapExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public BitmapExportFilter() : base(ImageFormat.Bmp, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public BitmapExportFilter(IContainer container) : base(ImageFormat.Bmp, container) { }
	}

	/// <summary>Writes EMF. GDI+ has no EMF encoder, so the image is saved as PNG data (see README).</summary>
	public class EmfExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public EmfExportFilter() : base(ImageFormat.Png, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public EmfExportFilter(IContainer container) : base(ImageFormat.Png, container) { }
	}

	/// <summary>Writes GIF.</summary>
	public class GifExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public GifExportFilter() : base(ImageFormat.Gif, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public GifExportFilter(IContainer container) : base(ImageFormat.Gif, container) { }
	}

	/// <summary>Writes JPEG.</summary>
	public class JpgExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public JpgExportFilter() : base(ImageFormat.Jpeg, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public JpgExportFilter(IContainer container) : base(ImageFormat.Jpeg, container) { }
	}

	/// <summary>Writes PNG.</summary>
	public class PngExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public PngExportFilter() : base(ImageFormat.Png, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public PngExportFilter(IContainer container) : base(ImageFormat.Png, container) { }
	}

	/// <summary>Writes TIFF.</summary>
	public class TiffExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public TiffExportFilter() : base(ImageFormat.Tiff, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public TiffExportFilter(IContainer container) : base(ImageFormat.Tiff, container) { }
	}
}
