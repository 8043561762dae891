using System;
using System.IO;
using System.Linq;
using GarteTo.Reporting.DOM;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Style sheets from files applied to one report: the sheets are the files of the
	/// StyleSheets folder beside the program; the chosen one's styles replace the template's,
	/// whose text boxes and bands name them by StyleName.
	/// </summary>
	public partial class StyleSheetReportControl : SampleReportControl
	{
		/// <summary>The folder of the style sheet files.</summary>
		private static readonly string styleSheetsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StyleSheets");

		public StyleSheetReportControl()
		{
			InitializeComponent();
			foreach (string file in Directory.GetFiles(styleSheetsFolder, "*.xml").OrderBy(f => f))
				styleSheetComboBox.Items.Add(Path.GetFileNameWithoutExtension(file));
			styleSheetComboBox.SelectedIndex = 0;
			ApplyStyleSheet();
			styleSheetComboBox.SelectedIndexChanged += styleSheetComboBox_SelectedIndexChanged;
		}

		/// <summary>Puts the styles of the chosen sheet into the template.</summary>
		private void ApplyStyleSheet()
		{
			Document template = inlineReportSlot1.LoadReport();
			Document sheet = DocumentSerializer.Load(File.ReadAllText(Path.Combine(styleSheetsFolder, styleSheetComboBox.Text + ".xml")));
			template.Styles.Clear();
			foreach (Style style in sheet.Styles)
				template.Styles.Add(style);
			inlineReportSlot1.SaveReport(template);
		}

		private void styleSheetComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ApplyStyleSheet();
			inlineReportSlot1.RenderDocument();
		}
	}
}
