// Stand-in for the reporting library, written from its callers: the XML form of templates.
namespace GarteTo.Reporting.DOM
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Xml.Linq;
	using GarteTo.Framework.Drawing;
	using GarteTo.Framework.Text;

	/// <summary>
	/// Saves and loads documents as XML.
	/// <para>The root is <c>&lt;Document&gt;</c>; its children are <c>&lt;Script&gt;</c> (the script as text),
	/// <c>&lt;Parameter Name="" Value="" Type=""/&gt;</c> (Type is a <see cref="TypeCode"/> name such as Boolean
	/// or Int32, left out for strings), the styles (<c>&lt;Style Name="" Font="" Fill="" TextFill=""/&gt;</c>), the data sources
	/// (<c>&lt;SqlDataSource .../&gt;</c>, <c>&lt;XmlDataSource .../&gt;</c>, their properties as attributes) and the
	/// pages. A style sheet file is such XML whose root holds only styles.</para>
	/// <para>A control is an element named by its class in this namespace (<c>&lt;Page&gt;</c>, <c>&lt;DataBand&gt;</c>,
	/// <c>&lt;TextBox&gt;</c>...); a class from elsewhere is <c>&lt;Control Type="Full.Name, Assembly"&gt;</c>. Its
	/// child elements are its controls and its bindings, <c>&lt;Binding Property="Value" Expression="..."/&gt;</c>.</para>
	/// <para>Writable properties are attributes, written only when they differ from a new instance's value, in the
	/// invariant culture: Vector "x,y"; FontDescriptor "Name,Size[,Style]"; Fill a colour name or
	/// "#AARRGGBB"; Image base64 PNG; TextFormat "Style[;format string]"; enums by name. Object-typed properties
	/// (TextBox.Value) are not saved.</para>
	/// </summary>
	public static class DocumentSerializer
	{
		private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

		#region Save

		/// <summary>Writes the document as XML; null gives "".</summary>
		public static string Save(Document document)
		{
			if (document == null)
				return "";
			XElement root = new XElement("Document");
			WriteProperties(root, document);
			root.SetAttributeValue("Script", null);
			if (!string.IsNullOrEmpty(document.Script))
				root.Add(new XElement("Script", document.Script));
			foreach (Parameter parameter in document.Parameters)
			{
				XElement element = new XElement("Parameter", new XAttribute("Name", parameter.Name));
				object value = parameter.Value;
				if (value != null)
				{
					element.SetAttributeValue("Value", Convert.ToString(value, inv));
					if (!(value is string))
						element.SetAttributeValue("Type", Type.GetTypeCode(value.GetType()));
				}
				root.Add(element);
			}
			foreach (Style style in document.Styles)
			{
				XElement element = new XElement("Style");
				WriteProperties(element, style);
				root.Add(element);
			}
			foreach (Data.DataSource source in document.DataSources)
			{
				XElement element = new XElement(source.GetType().Name);
				WriteProperties(element, source);
				root.Add(element);
			}
			foreach (Page page in document.Pages)
				root.Add(SaveControl(page));
			return root.ToString(SaveOptions.DisableFormatting);
		}

		private static XElement SaveControl(ReportControl control)
		{
			Type type = control.GetType();
			XElement element = type.Assembly == typeof(ReportControl).Assembly && type.Namespace == typeof(ReportControl).Namespace
				? new XElement(type.Name)
				: new XElement("Control", new XAttribute("Type", type.FullName + ", " + type.Assembly.GetName().Name));
			WriteProperties(element, control);
			foreach (ReportDataBinding binding in control.DataBindings)
				element.Add(new XElement("Binding", new XAttribute("Property", binding.PropertyName), new XAttribute("Expression", binding.Expression)));
			foreach (ReportControl child in control.Controls)
				element.Add(SaveControl(child));
			return element;
		}

		private static void WriteProperties(XElement element, object target)
		{
			object fresh = Activator.CreateInstance(target.GetType());
			foreach (PropertyInfo property in Properties(target.GetType()))
			{
				string text = Format(property.GetValue(target, null));
				if (text != null && text != Format(property.GetValue(fresh, null)))
					element.SetAttributeValue(property.Name, text);
			}
		}

		/// <summary>Writable scalar properties, base class first.</summary>
		private static IEnumerable<PropertyInfo> Properties(Type type)
		{
			if (type == typeof(object))
				return Enumerable.Empty<PropertyInfo>();
			return Properties(type.BaseType).Concat(type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
				.Where(p => p.CanRead && p.CanWrite && p.GetSetMethod() != null && p.PropertyType != typeof(object) && p.GetIndexParameters().Length == 0));
		}

		private static string Format(object value)
		{
			if (value == null || value is string || value is Enum)
				return value?.ToString();
			if (value is IConvertible)
				return Convert.ToString(value, inv);
			if (value is Vector)
			{
				Vector v = (Vector)value;
				return v.X.ToString(inv) + "," + v.Y.ToString(inv);
			}
			FontDescriptor font = value as FontDescriptor;
			if (font != null)
				return font.Name + "," + font.Size.ToString(inv) + (font.Style != FontStyle.Regular ? "," + font.Style : "");
			if (value is SolidFill)
			{
				Color color = ((SolidFill)value).Color;
				return color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8");
			}
			Image image = value as Image;
			if (image != null)
			{
				using (MemoryStream stream = new MemoryStream())
				{
					image.Save(stream, ImageFormat.Png);
					return Convert.ToBase64String(stream.ToArray());
				}
			}
			TextFormat format = value as TextFormat;
			if (format != null)
				return format.FormatStyle + (format.FormatString != null ? ";" + format.FormatString : "");
			return null;
		}

		#endregion

		#region Load

		/// <summary>Reads a document from XML; null or blank text gives null.</summary>
		public static Document Load(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml))
				return null;
			XElement root = XElement.Parse(xml);
			Document document = new Document();
			ReadProperties(root, document);
			foreach (XElement element in root.Elements())
			{
				switch (element.Name.LocalName)
				{
					case "Script":
						document.Script = element.Value;
						break;
					case "Parameter":
						string type = (string)element.Attribute("Type");
						object value = (string)element.Attribute("Value");
						if (value != null && type != null)
							value = Convert.ChangeType(value, (TypeCode)Enum.Parse(typeof(TypeCode), type), inv);
						document.Parameters.Add(new Parameter((string)element.Attribute("Name"), value));
						break;
					case "Style":
						Style style = new Style();
						ReadProperties(element, style);
						document.Styles.Add(style);
						break;
					case "SqlDataSource":
					case "XmlDataSource":
						Data.DataSource source = element.Name.LocalName == "SqlDataSource" ? new Data.SqlDataSource() : (Data.DataSource)new Data.XmlDataSource();
						ReadProperties(element, source);
						document.DataSources.Add(source);
						break;
					default:
						document.Pages.Add((Page)LoadControl(element));
						break;
				}
			}
			return document;
		}

		private static ReportControl LoadControl(XElement element)
		{
			string name = element.Name.LocalName;
			Type type = name == "Control"
				? FindType((string)element.Attribute("Type"))
				: typeof(ReportControl).Assembly.GetType(typeof(ReportControl).Namespace + "." + name);
			if (type == null || !typeof(ReportControl).IsAssignableFrom(type))
				throw new FormatException("Unknown report control: " + (name == "Control" ? (string)element.Attribute("Type") : name));
			ReportControl control = (ReportControl)Activator.CreateInstance(type);
			ReadProperties(element, control);
			foreach (XElement child in element.Elements())
			{
				if (child.Name.LocalName == "Binding")
					control.DataBindings.Add(new ReportDataBinding((string)child.Attribute("Property"), (string)child.Attribute("Expression")));
				else
					control.Controls.Add(LoadControl(child));
			}
			return control;
		}

		private static Type FindType(string name)
		{
			Type type = name == null ? null : Type.GetType(name);
			if (type == null && name != null)
			{
				string fullName = name.Split(',')[0].Trim();
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
					if ((type = assembly.GetType(fullName)) != null)
						break;
			}
			return type;
		}

		private static void ReadProperties(XElement element, object target)
		{
			bool isControl = element.Name.LocalName == "Control";
			List<PropertyInfo> properties = Properties(target.GetType()).ToList();
			foreach (XAttribute attribute in element.Attributes())
			{
				string name = attribute.Name.LocalName;
				if (isControl && name == "Type")
					continue;
				PropertyInfo property = properties.LastOrDefault(p => p.Name == name);
				if (property == null)
					throw new FormatException("Unknown attribute " + name + " of " + element.Name.LocalName);
				property.SetValue(target, Parse(attribute.Value, property.PropertyType), null);
			}
		}

		private static object Parse(string text, Type type)
		{
			if (type == typeof(string))
				return text;
			if (type.IsEnum)
				return Enum.Parse(type, text);
			if (type == typeof(Vector))
			{
				string[] parts = text.Split(',');
				return new Vector(double.Parse(parts[0], inv), double.Parse(parts[1], inv));
			}
			if (type == typeof(FontDescriptor))
			{
				string[] parts = text.Split(new[] { ',' }, 3);
				FontDescriptor font = new FontDescriptor(parts[0].Trim(), float.Parse(parts[1], inv));
				if (parts.Length > 2)
					font.Style = (FontStyle)Enum.Parse(typeof(FontStyle), parts[2]);
				return font;
			}
			if (type.IsAssignableFrom(typeof(SolidFill)))
				return new SolidFill(text.StartsWith("#") && text.Length == 9
					? Color.FromArgb(int.Parse(text.Substring(1), NumberStyles.HexNumber))
					: ColorTranslator.FromHtml(text));
			if (typeof(Image).IsAssignableFrom(type))
				return Image.FromStream(new MemoryStream(Convert.FromBase64String(text)));
			if (type == typeof(TextFormat))
			{
				string[] parts = text.Split(new[] { ';' }, 2);
				return new TextFormat
				{
					FormatStyle = (TextFormatStyle)Enum.Parse(typeof(TextFormatStyle), parts[0]),
					FormatString = parts.Length > 1 ? parts[1] : null
				};
			}
			return Convert.ChangeType(text, type, inv);
		}

		#endregion
	}
}
