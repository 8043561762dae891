/*
 * Hosts a report viewer with two print buttons and hands its inline report slot to callers through
 * IReportControl. PrepareData fills the Customers table that the designer registers with the
 * report manager as "Customers", so it should run before the report is rendered or printed. Each
 * button builds a new ReportPrintDocument over that slot; they differ only in where the printer
 * settings come from. Any exception during printing is shown in an error box instead of being
 * thrown.
 */
using System;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.View;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
    public partial class PrintReportControl : UserControl, IReportControl
    {

        public PrintReportControl()
        {
            InitializeComponent();
        }


        #region IReportControl Members


        ReportSlot IReportControl.GetReportSlot()
        {
            // The viewer uses this same slot as its Source.
            return inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // The designer sets ClearBeforeFill, so repeated calls replace the rows instead of
            // appending them.
            customersTableAdapter1.Fill(nWindDataSet1.Customers);
        }

        #endregion

        private void printWithDialogButton_Click(object sender, EventArgs e)
        {
            // To change printer parameters use PrintDialog
            try
            {
                using (PrintDialog printDialog1 = new PrintDialog())
                {
                    // If the dialog is cancelled, nothing is printed.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ReportPrintDocument document = new ReportPrintDocument();
                        document.PrinterSettings = printDialog1.PrinterSettings;
                        document.Source = inlineReportSlot1;
                        document.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SharpShooter Reports Samples Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Applies the localized button captions after the base load.
            lp.Localize();
        }

        private void printWithoutDialogButton_Click(object sender, EventArgs e)
        {
            // To change printer parameters use PrinterSettings
            try
            {
                ReportPrintDocument reportPrintDocument1 = new ReportPrintDocument();
                // A new PrinterSettings targets the system default printer.
                reportPrintDocument1.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                reportPrintDocument1.Source = inlineReportSlot1;
                reportPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SharpShooter Reports Samples Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns the report manager, the report slot and the localization
                // provider.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
