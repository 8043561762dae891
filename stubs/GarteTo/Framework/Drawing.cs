// Stand-in for the reporting library, written from its callers: units, vectors, fonts, fills and text formats.
namespace GarteTo.Framework.Drawing
{
	using System.Drawing;

	#region Unit

	/// <summary>A length unit; lengths convert through inches.</summary>
	public sealed class Unit
	{
		private readonly double perInch;

		private Unit(double perInch)
		{
			this.perInch = perInch;
		}

		/// <summary>The template's own unit: 1/100 inch.</summary>
		public static readonly Unit InternalUnit = new Unit(100);
		/// <summary>Centimeter.</summary>
		public static readonly Unit Centimeter = new Unit(2.54);

		/// <summary>Converts a length from one unit to another.</summary>
		public static double Convert(double value, Unit from, Unit to)
		{
			return value / from.perInch * to.perInch;
		}
	}

	#endregion

	#region Vector

	/// <summary>A pair of lengths: a location or a size.</summary>
	public struct Vector
	{
		/// <summary>Creates a vector.</summary>
		public Vector(double x, double y)
		{
			X = x;
			Y = y;
		}

		/// <summary>Horizontal part.</summary>
		public double X { get; set; }

		/// <summary>Vertical part.</summary>
		public double Y { get; set; }

		/// <summary>Returns this vector converted from one unit to another.</summary>
		public Vector ConvertUnits(Unit from, Unit to)
		{
			return new Vector(Unit.Convert(X, from, to), Unit.Convert(Y, from, to));
		}
	}

	#endregion

	#region FontDescriptor

	/// <summary>Describes a font by name, size in points and style.</summary>
	public class FontDescriptor
	{
		/// <summary>Creates a regular font description.</summary>
		public FontDescriptor(string name, float size)
		{
			Name = name;
			Size = size;
		}

		/// <summary>Family name.</summary>
		public string Name { get; set; }

		/// <summary>Size in points.</summary>
		public float Size { get; set; }

		/// <summary>Bold, italic and so on.</summary>
		public FontStyle Style { get; set; }

		/// <summary>Makes a GDI+ font; the caller disposes it.</summary>
		public Font CreateFont()
		{
			return new Font(Name, Size, Style);
		}
	}

	#endregion

	#region Fills

	/// <summary>A way to paint an area.</summary>
	public abstract class Fill
	{
	}

	/// <summary>Paints with one colour.</summary>
	public class SolidFill : Fill
	{
		/// <summary>Creates a fill of the colour.</summary>
		public SolidFill(Color color)
		{
			Color = color;
		}

		/// <summary>The colour.</summary>
		public Color Color { get; set; }
	}

	#endregion
}

namespace GarteTo.Framework.Text
{
	using System;

	#region TextFormat

	/// <summary>How a value is turned into text.</summary>
	public enum TextFormatStyle
	{
		/// <summary>Plain ToString.</summary>
		General,
		/// <summary>Number with two decimals.</summary>
		Number,
		/// <summary>Currency.</summary>
		Currency,
		/// <summary>Percent.</summary>
		Percent,
		/// <summary>Short date.</summary>
		Date,
		/// <summary>The format string in <see cref="TextFormat.FormatString"/>.</summary>
		Custom
	}

	/// <summary>Formats the values shown by a text box.</summary>
	public class TextFormat
	{
		/// <summary>The style.</summary>
		public TextFormatStyle FormatStyle { get; set; }

		/// <summary>The .NET format string used by the Custom style.</summary>
		public string FormatString { get; set; }

		/// <summary>Formats a value in the current culture.</summary>
		public string Format(object value)
		{
			string format;
			switch (FormatStyle)
			{
				case TextFormatStyle.Number: format = "N2"; break;
				case TextFormatStyle.Currency: format = "C"; break;
				case TextFormatStyle.Percent: format = "P"; break;
				case TextFormatStyle.Date: format = "d"; break;
				case TextFormatStyle.Custom: format = FormatString; break;
				default: format = null; break;
			}
			IFormattable f = value as IFormattable;
			return f != null && format != null ? f.ToString(format, null) : Convert.ToString(value);
		}
	}

	#endregion
}
