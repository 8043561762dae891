/*
 * Shows a customers report whose columns are toggled by four check boxes. Any check box change
 * re-renders the inline report slot, and the slot's GetReportParameter handler copies the current
 * check box states into report parameters. PrepareData fills the Customers table that the report
 * manager exposes as its "Customers" data source.
 */
using System;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
    public partial class ColumnsSelectingReportControl : UserControl, IReportControl
    {
        public ColumnsSelectingReportControl()
        {
            this.InitializeComponent();

            // Subscribed after InitializeComponent, because the slot only exists once the designer
            // code has run.
            this.inlineReportSlot1.GetReportParameter += this.inlineReportSlot1_GetReportParameter;

            // All four boxes share one handler, which ignores the sender and re-renders the whole
            // report.
            this.showAddressCheckBox.CheckedChanged += this.OneOfCheckBoxes_CheckedChanged;
            this.showCompanyCheckBox.CheckedChanged += this.OneOfCheckBoxes_CheckedChanged;
            this.showContactCheckBox.CheckedChanged += this.OneOfCheckBoxes_CheckedChanged;
            this.showPhoneCheckBox.CheckedChanged += this.OneOfCheckBoxes_CheckedChanged;
        }

        private void OneOfCheckBoxes_CheckedChanged(object sender, EventArgs e)
        {
            // Present changed report content
            this.inlineReportSlot1.RenderDocument();
        }

        private void inlineReportSlot1_GetReportParameter(object sender, Reporting.Components.GetReportParameterEventArgs e)
        {
            // These keys must match the parameter names defined in the report document loaded from
            // resources.
            e.Parameters["showCompany"].Value = this.showCompanyCheckBox.Checked;
            e.Parameters["showAddress"].Value = this.showAddressCheckBox.Checked;
            e.Parameters["showContact"].Value = this.showContactCheckBox.Checked;
            e.Parameters["showPhone"].Value = this.showPhoneCheckBox.Checked;
        }
        #region IReportControl methods
        Reporting.Components.ReportSlot IReportControl.GetReportSlot()
        {
            return this.inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // ClearBeforeFill is set on the adapter, so repeated calls replace the rows instead of
            // appending them.
            this.customersTableAdapter1.Fill(this.nWindDataSet1.Customers);
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Applies the designer's localization bindings, such as the check box captions.
            this.lp.Localize();
        }
    }
}
