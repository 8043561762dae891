using System;
using System.Linq;
using GarteTo.Reporting.DOM;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Sorting and filtering of the data band's rows: the user's choices set the Sort and the
	/// Filter of dataBand1 in the template, and the report is rendered again.
	/// </summary>
	public partial class DataManagingReportControl : SampleReportControl
	{
		/// <summary>The columns of the sort choices, in their order.</summary>
		private static readonly string[] sortColumns = { "ProductName", "UnitPrice", "UnitsInStock" };

		/// <summary>The row filters of the filter choices, in their order.</summary>
		private static readonly string[] filters = { null, "UnitsInStock > 0", "UnitsInStock = 0", "UnitPrice > 20" };

		public DataManagingReportControl()
		{
			InitializeComponent();
			// The template already sorts and filters as the first choices say, so the handlers
			// are wired after they are selected.
			sortComboBox.SelectedIndex = 0;
			filterComboBox.SelectedIndex = 0;
			sortComboBox.SelectedIndexChanged += DataOption_Changed;
			descendingCheckBox.CheckedChanged += DataOption_Changed;
			filterComboBox.SelectedIndexChanged += DataOption_Changed;
		}

		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.ProductsTableAdapter().Fill(nWindDataSet1.Products);
		}

		private void DataOption_Changed(object sender, EventArgs e)
		{
			Document template = inlineReportSlot1.LoadReport();
			DataBand band = template.Pages[0].Controls.OfType<DataBand>().First();
			band.Sort = sortColumns[sortComboBox.SelectedIndex] + (descendingCheckBox.Checked ? " DESC" : "");
			band.Filter = filters[filterComboBox.SelectedIndex];
			inlineReportSlot1.SaveReport(template);
			inlineReportSlot1.RenderDocument();
		}
	}
}
