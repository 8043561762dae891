// Stand-in for the reporting library, written from its callers: export filters.
namespace GarteTo.Reporting.Export
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using GarteTo.Framework.Logging;
	using GarteTo.Reporting.DOM;

	#region ExportFilter

	/// <summary>Options a filter may read; none are defined yet.</summary>
	public class ExtraParameters
	{
	}

	/// <summary>Writes a rendered report to a file in one format.</summary>
	public abstract class ExportFilter : Component
	{
		/// <summary>Creates a filter.</summary>
		protected ExportFilter()
		{
		}

		/// <summary>Creates a filter in the container.</summary>
		protected ExportFilter(IContainer container)
		{
			container.Add(this);
		}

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
	using System;
	using System.ComponentModel;
	using System.IO;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report's text as comma separated values.</summary>
	public class CsvExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public CsvExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public CsvExportFilter(IContainer container) : base(container) { }

		/// <summary>Text between values.</summary>
		public string Separator { get; set; } = ",";

		/// <summary>Not written yet.</summary>
		protected override void Write(Document document, Stream stream) { throw new NotImplementedException(); }
	}
}

namespace GarteTo.Reporting.Export.ExcelXml
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report as Excel XML.</summary>
	public class ExcelXmlExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public ExcelXmlExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public ExcelXmlExportFilter(IContainer container) : base(container) { }

		/// <summary>Not written yet.</summary>
		protected override void Write(Document document, Stream stream) { throw new NotImplementedException(); }
	}
}

namespace GarteTo.Reporting.Export.Html
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report as HTML.</summary>
	public class HtmlExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public HtmlExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public HtmlExportFilter(IContainer container) : base(container) { }

		/// <summary>Not written yet.</summary>
		protected override void Write(Document document, Stream stream) { throw new NotImplementedException(); }
	}
}

namespace GarteTo.Reporting.Export.Pdf
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report as PDF.</summary>
	public class PdfExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public PdfExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public PdfExportFilter(IContainer container) : base(container) { }

		/// <summary>Password needed to change permissions; null for none.</summary>
		public string ChangePermissionsPassword { get; set; }

		/// <summary>Password needed to open; null for none.</summary>
		public string UserPassword { get; set; }

		/// <summary>Compresses the content.</summary>
		public bool Compress { get; set; }

		/// <summary>JPEG quality of images, 0 to 100.</summary>
		public int ImageQuality { get; set; } = 75;

		/// <summary>Not written yet.</summary>
		protected override void Write(Document document, Stream stream) { throw new NotImplementedException(); }
	}
}

namespace GarteTo.Reporting.Export.Rtf
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report as RTF.</summary>
	public class RtfExportFilter : ExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public RtfExportFilter() { }

		/// <summary>Creates a filter in the container.</summary>
		public RtfExportFilter(IContainer container) : base(container) { }

		/// <summary>Not written yet.</summary>
		protected override void Write(Document document, Stream stream) { throw new NotImplementedException(); }
	}
}

namespace GarteTo.Reporting.Export.Graph
{
	using System;
	using System.ComponentModel;
	using System.Drawing.Imaging;
	using System.IO;
	using GarteTo.Reporting.DOM;

	/// <summary>Writes the report's pages as an image.</summary>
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

		/// <summary>Not written yet.</summary>
		protected override void Write(Document document, Stream stream) { throw new NotImplementedException(); }
	}

	/// <summary>Writes BMP.</summary>
	public class BitmapExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public BitmapExportFilter() : base(ImageFormat.Bmp, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public BitmapExportFilter(IContainer container) : base(ImageFormat.Bmp, container) { }
	}

	/// <summary>Writes EMF.</summary>
	public class EmfExportFilter : ImageExportFilter
	{
		/// <summary>Creates a filter.</summary>
		public EmfExportFilter() : base(ImageFormat.Emf, null) { }

		/// <summary>Creates a filter in the container.</summary>
		public EmfExportFilter(IContainer container) : base(ImageFormat.Emf, container) { }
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
