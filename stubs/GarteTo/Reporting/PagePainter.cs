// Stand-in for the reporting library, written from its callers: lays out and draws the pages of a rendered report.
namespace GarteTo.Reporting.Rendering
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.DOM;

	/// <summary>Finds the controls of a page and draws them; shared by the export filters, the viewer, the printer and the designer.</summary>
	public static class PagePainter
	{
		/// <summary>The font of text boxes without one.</summary>
		public static readonly FontDescriptor DefaultFont = new FontDescriptor("Arial", 10);

		// Measures in 1/100 inch at 96 dpi, as the layout does.
		private static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));

		static PagePainter()
		{
			measure.ScaleTransform(measure.DpiX / 100, measure.DpiY / 100);
		}

		/// <summary>Calls <paramref name="visit"/> for each visible text box and picture under the page, with its
		/// bounds on the page in 1/100 inch: the locations of the controls holding it are added.</summary>
		public static void Walk(ReportControl page, Action<ReportControl, RectangleF> visit)
		{
			foreach (KeyValuePair<ReportControl, RectangleF> placed in Placed(page, false))
				if (placed.Key is TextBox || placed.Key is Picture)
					visit(placed.Key, placed.Value);
		}

		/// <summary>Each control under the parent with its bounds on the page in 1/100 inch, parents before their
		/// controls; hidden controls, and those they hold, only when <paramref name="hidden"/> is set (the designer
		/// shows them).</summary>
		public static IEnumerable<KeyValuePair<ReportControl, RectangleF>> Placed(ReportControl parent, bool hidden)
		{
			return Placed(parent, hidden, 0, 0);
		}

		private static IEnumerable<KeyValuePair<ReportControl, RectangleF>> Placed(ReportControl parent, bool hidden, float x, float y)
		{
			foreach (ReportControl control in parent.Controls)
			{
				if (!hidden && !control.Visible)
					continue;
				RectangleF bounds = new RectangleF(x + (float)control.Location.X, y + (float)control.Location.Y, (float)control.Size.X, (float)control.Size.Y);
				yield return new KeyValuePair<ReportControl, RectangleF>(control, bounds);
				foreach (KeyValuePair<ReportControl, RectangleF> inner in Placed(control, hidden, bounds.X, bounds.Y))
					yield return inner;
			}
		}

		/// <summary>The text box's font, or the default one.</summary>
		public static FontDescriptor FontOf(TextBox box)
		{
			return box.Font ?? DefaultFont;
		}

		/// <summary>The colour of a solid fill, else the given colour.</summary>
		public static Color ColorOf(Fill fill, Color otherwise)
		{
			SolidFill solid = fill as SolidFill;
			return solid != null ? solid.Color : otherwise;
		}

		/// <summary>The horizontal part of an alignment (first) or its vertical part.</summary>
		public static StringAlignment Align(ContentAlignment alignment, bool horizontal)
		{
			int value = (int)alignment;
			if (horizontal)
				return (StringAlignment)(((value | value >> 4 | value >> 8) & 7) >> 1);
			return value < 16 ? StringAlignment.Near : value < 256 ? StringAlignment.Center : StringAlignment.Far;
		}

		/// <summary>Draws the page's controls: fills, texts in their fonts and alignments, pictures. The graphics must
		/// draw in 1/100 inch: on a pixel graphics, a ScaleTransform of DpiX / 100 and DpiY / 100 (times any zoom), as
		/// libgdiplus draws nothing with the Inch page unit. Fonts are sized in world units, so they follow the scale.
		/// Texts wrap where they do at 96 dpi (see <see cref="Wrapped"/>) and are not clipped to their boxes
		/// (libgdiplus would cut the accents of capitals). The page background is left as it is.</summary>
		public static void Draw(Graphics graphics, Page page)
		{
			Walk(page, delegate(ReportControl control, RectangleF bounds)
			{
				Picture picture = control as Picture;
				if (picture != null)
				{
					if (picture.Image != null)
						graphics.DrawImage(picture.Image, bounds);
					return;
				}
				TextBox box = (TextBox)control;
				if (box.Fill is SolidFill)
					using (Brush fill = new SolidBrush(ColorOf(box.Fill, Color.White)))
						graphics.FillRectangle(fill, bounds);
				if (string.IsNullOrEmpty(box.Text))
					return;
				FontDescriptor descriptor = FontOf(box);
				using (Font font = new Font(descriptor.Name, descriptor.Size * 100 / 72, descriptor.Style, GraphicsUnit.World))
				using (Brush brush = new SolidBrush(ColorOf(box.TextFill, Color.Black)))
				using (StringFormat format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { Alignment = Align(box.TextAlign, true), LineAlignment = Align(box.TextAlign, false) })
					graphics.DrawString(Wrapped(box.Text, font, bounds.Width), font, brush, bounds, format);
			});
		}

		/// <summary>The text with a line break wherever it wraps in the width at 96 dpi. libgdiplus fits the letters to
		/// the pixels of the scale drawn at, which widens a text at some zooms so that it would wrap into more lines.</summary>
		private static string Wrapped(string text, Font font, float width)
		{
			List<string> lines = new List<string>();
			// Room for one line and not two: LineLimit leaves out the lines that do not fit whole.
			SizeF room = new SizeF(width, measure.MeasureString("X", font).Height * 1.5f);
			using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
				for (int fitted, filled; text.Length > 0; text = text.Substring(Math.Max(1, fitted)))
				{
					measure.MeasureString(text, font, room, format, out fitted, out filled);
					lines.Add(text.Substring(0, Math.Max(1, fitted)).TrimEnd());
				}
			return string.Join("\n", lines);
		}
	}
}
