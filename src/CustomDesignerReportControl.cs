/*
 * Hosts a report designer that edits the inline slot's report against the Customers table, and
 * exposes that slot and the data fill through IReportControl.
 */
using System.Windows.Forms;
using GarteTo.Reporting.Export.Csv;
using GarteTo.Reporting.Export.ExcelXml;
using GarteTo.Reporting.Export.Html;
using GarteTo.Reporting.Export.Pdf;
using GarteTo.Reporting.Export.Rtf;


namespace GarteTo.Examples.RSS
{
	public partial class CustomDesignerReportControl : System.Windows.Forms.UserControl, GarteTo.Examples.RSS.Core.IReportControl
	{
		public CustomDesignerReportControl ()
		{
			InitializeComponent ();
			// Must follow InitializeComponent, which creates the slot, designer and manager used
			// here.
			reportDesigner1.AttachDocument (inlineReportSlot1, inlineReportSlot1.LoadReport());
			reportDesigner1.DataSourceManager = reportManager1.DataSources;
		}

		GarteTo.Reporting.Components.ReportSlot GarteTo.Examples.RSS.Core.IReportControl.GetReportSlot ()
		{
			return inlineReportSlot1;
		}

		void GarteTo.Examples.RSS.Core.IReportControl.PrepareData () {
            // ClearBeforeFill is set, so repeated calls replace the rows rather than append them.
            this.customersTableAdapter1.Fill (this.nWindDataSet1.Customers);
        }
	}
}
