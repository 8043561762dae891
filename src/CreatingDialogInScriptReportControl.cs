/*
 * Hosts an inline report in a viewer docked below a restart button and exposes it to its host
 * through IReportControl. PrepareData fills the Employees table, which the report manager passes
 * to the report as the "Employees" data source, and GetReportSlot returns the same slot the viewer
 * uses as its Source.
 */
namespace GarteTo.Examples.RSS
{
    using System;
    using System.Windows.Forms;
    using GarteTo.Reporting;
    using GarteTo.Reporting.View.V6;
    using GarteTo.Reporting.Components;
    using GarteTo.Examples.RSS.Core;
    using GarteTo.Examples.RSS.Core.Viewer;

    /// <summary>
    /// Визуальный компонент-пример.
    /// </summary>
    public partial class CreatingDialogInScriptReportControl : UserControl, IReportControl
    {
        /// <summary>
        /// Создает новый экземпляр класса примера.
        /// </summary>
        public CreatingDialogInScriptReportControl()
        {
            InitializeComponent();
        }

        #region IReportControl Members

        ReportSlot IReportControl.GetReportSlot()
        {
            // возвращаем отчет, который необходимо отобразить
            return this.inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // заполняем данные
            this.employeesTableAdapter1.Fill(this.nWindDataSet1.Employees);
        }

        private void restartReportButton_Click(object sender, EventArgs e)
        {
            // Renders the slot's document again with the current data; the viewer is bound to this
            // same slot.
            this.inlineReportSlot1.RenderDocument();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Applies the localized strings bound in the designer, such as the restart button's
            // text, after the base load has run.
            this.lp.Localize();
        }

        #endregion
    }
}
