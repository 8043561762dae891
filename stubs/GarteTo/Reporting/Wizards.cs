// Stand-in for the reporting library, written from its callers: the template wizard.
namespace GarteTo.Reporting.Wizards
{
	using System.Collections.Generic;
	using System.Drawing;
	using GarteTo.Framework.Drawing;
	using GarteTo.Reporting.DOM;

	#region Enums

	/// <summary>Where the page number goes.</summary>
	public enum PageNumberPosition
	{
		/// <summary>Bottom of the page, centered.</summary>
		BottomCenter
	}

	/// <summary>How far the page number sits from the report body.</summary>
	public enum PageNumberAlign
	{
		/// <summary>At the page edge.</summary>
		FarFromReportBody
	}

	/// <summary>How a data section lays out its fields.</summary>
	public enum DataLayoutType
	{
		/// <summary>Fields side by side under a header row, each row on its own line.</summary>
		Break
	}

	#endregion

	#region Infos

	/// <summary>A field of a data section.</summary>
	public class FieldWizardInfo
	{
		/// <summary>Column title.</summary>
		public string Title { get; set; }

		/// <summary>Column of the data source.</summary>
		public string DataMember { get; set; }

		/// <summary>Width in the wizard's unit.</summary>
		public float Width { get; set; }
	}

	/// <summary>A data band to build.</summary>
	public class DataWizardInfo
	{
		/// <summary>Name of the data source.</summary>
		public string DataSource { get; set; }

		/// <summary>Layout.</summary>
		public DataLayoutType LayoutType { get; set; }

		/// <summary>The fields.</summary>
		public List<FieldWizardInfo> Fields { get; } = new List<FieldWizardInfo>();
	}

	#endregion

	#region StandardWizard

	/// <summary>Builds a list template from data sections and their fields.</summary>
	public class StandardWizard
	{
		private const double Margin = 40, RowHeight = 25;

		/// <summary>Where the page number goes.</summary>
		public PageNumberPosition PageNumberPosition { get; set; }

		/// <summary>Distance of the page number from the body.</summary>
		public PageNumberAlign PageNumberAlign { get; set; }

		/// <summary>Script language of the template.</summary>
		public ScriptLanguage ScriptLanguage { get; set; }

		/// <summary>Title printed on top of every page.</summary>
		public string ReportTitle { get; set; }

		/// <summary>Unit of the widths and the gap.</summary>
		public Unit MeasureUnit { get; set; } = Unit.InternalUnit;

		/// <summary>Gap between columns.</summary>
		public float ColumnsGap { get; set; }

		/// <summary>Number of columns.</summary>
		public int ColumnsCount { get; set; } = 1;

		/// <summary>The data sections.</summary>
		public List<DataWizardInfo> DataSections { get; } = new List<DataWizardInfo>();

		/// <summary>Builds the template: a title band, a page footer with the page number (the only position), and per section a data band whose header holds the field titles and whose detail holds the bound fields.</summary>
		public Document BuildTemplate()
		{
			Document document = new Document { Name = ReportTitle, ScriptLanguage = ScriptLanguage };
			Page page = new Page { Name = "page1" };
			document.Pages.Add(page);
			double width = page.Size.X, y = Margin;
			if (!string.IsNullOrEmpty(ReportTitle))
			{
				page.Controls.Add(new PageHeader
				{
					Name = "pageHeader1",
					Location = new Vector(0, Margin),
					Size = new Vector(width, 40),
					Controls = { NewText(Margin, 0, width - 2 * Margin, 40, ReportTitle, 16) }
				});
				y += 40;
			}
			for (int i = 0; i < DataSections.Count; i++, y += 2 * RowHeight)
			{
				string bandName = "dataBand" + (i + 1);
				Header titles = new Header { Name = "header" + (i + 1), RepeatEveryColumn = true, Size = new Vector(width, RowHeight) };
				Detail detail = new Detail { Name = "detail" + (i + 1), CanGrow = true, Location = new Vector(0, RowHeight), Size = titles.Size };
				double x = Margin;
				foreach (FieldWizardInfo field in DataSections[i].Fields)
				{
					double w = Unit.Convert(field.Width, MeasureUnit, Unit.InternalUnit);
					titles.Controls.Add(NewText(x, 0, w, RowHeight, field.Title, 10));
					TextBox value = NewText(x, 0, w, RowHeight, null, 0);
					value.DataBindings.Add(new ReportDataBinding("Value", bandName + "[\"" + field.DataMember + "\"]"));
					detail.Controls.Add(value);
					x += w;
				}
				page.Controls.Add(new DataBand
				{
					Name = bandName,
					DataSource = DataSections[i].DataSource,
					ColumnsCount = ColumnsCount,
					ColumnsGap = Unit.Convert(ColumnsGap, MeasureUnit, Unit.InternalUnit),
					Location = new Vector(0, y),
					Size = new Vector(width, 2 * RowHeight),
					Controls = { titles, detail }
				});
			}
			page.Controls.Add(new PageFooter
			{
				Name = "pageFooter1",
				Location = new Vector(0, page.Size.Y - Margin - RowHeight),
				Size = new Vector(width, RowHeight),
				Controls = { PageNumber(width) }
			});
			return document;
		}

		/// <summary>A text box; a bold font of the size when the size is not 0.</summary>
		private static TextBox NewText(double x, double y, double width, double height, string text, float boldSize)
		{
			return new TextBox
			{
				Location = new Vector(x, y),
				Size = new Vector(width, height),
				Text = text,
				Font = boldSize > 0 ? new FontDescriptor("Arial", boldSize) { Style = FontStyle.Bold } : null,
				TextAlign = ContentAlignment.MiddleLeft
			};
		}

		private static TextBox PageNumber(double width)
		{
			TextBox box = NewText(Margin, 0, width - 2 * Margin, RowHeight, null, 0);
			box.Name = "pageNumber";
			box.TextAlign = ContentAlignment.MiddleCenter;
			box.DataBindings.Add(new ReportDataBinding("Value", "\"Page \" + PageNumber"));
			return box;
		}
	}

	#endregion
}
