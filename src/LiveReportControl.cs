/*
 * Shows a master report over a Customers table and opens a child report when a link in the master
 * is clicked. Clicking a hyperlink saves its text as a customer ID, renders the second report
 * slot, and shows it in a modal preview. The GetReportParameter handler passes that saved ID to
 * the "CustomerCard" template while the child report renders. PrepareData fills the Customers
 * table that the report manager's "Customers" data source points to. Two buttons open the designer
 * for either template, then reset the hosting form's style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using GarteTo.Examples.RSS.Core;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.Windows.Forms;
using GarteTo.Reporting.View;
using GarteTo.Reporting.View.V6;
using GarteTo.Reporting.DOM;
using GarteTo.Examples.RSS.Core.Viewer;

namespace GarteTo.Examples.RSS
{
    public class LiveReportControl : UserControl, IReportControl
    {
        /// <summary>
        /// Holds the text of the last clicked hyperlink and stays null until the first click.
        /// </summary>
        private string customerID;

        private System.ComponentModel.IContainer components = null;
        private GarteTo.Reporting.Components.ReportManager reportManager1;
        private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
        private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
        private GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer reportViewer1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton designMasterButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton designChildButton;

        public LiveReportControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Reports[1] is inlineReportSlot2 and Reports[0] is inlineReportSlot1, following the
            // AddRange order in InitializeComponent, so these hooks must come after that call.
            this.reportManager1.Reports[1].GetReportParameter += new GarteTo.Reporting.Components.GetReportParameterEventHandler(LiveReportControl_GetReportParameter);
            this.reportManager1.Reports[0].HyperlinkClick += new GarteTo.Reporting.Components.HyperlinkEventHandler(LiveReportControl_HyperlinkClick);
        }

        private void LiveReportControl_HyperlinkClick(object sender, GarteTo.Reporting.Components.HyperlinkEventArgs e)
        {
            e.Handled = true;
            // Must be set before RenderDocument, because the child report's GetReportParameter
            // handler reads this field.
            customerID = e.Hyperlink;
            this.reportManager1.Reports[1].RenderDocument();
            // ShowDialog blocks until the preview closes, and the using block then disposes the
            // form.
            using (GarteTo.Reporting.View.PreviewForm pf = new GarteTo.Reporting.View.PreviewForm(this.reportManager1.Reports[1]))
            {
                pf.WindowState = FormWindowState.Maximized;
                pf.ShowDialog();
            }
        }

        private void LiveReportControl_GetReportParameter(object sender, GetReportParameterEventArgs e)
        {
            // Other templates get no value for their parameters here.
            if (e.TemplateName == "CustomerCard")
            {
                e.Parameters["customerID"].Value = customerID;
            }
        }

        #region IReportControl members

        GarteTo.Reporting.Components.ReportSlot GarteTo.Examples.RSS.Core.IReportControl.GetReportSlot()
        {
            return inlineReportSlot1;
        }

        void GarteTo.Examples.RSS.Core.IReportControl.PrepareData()
        {
            // ClearBeforeFill is true, so calling this again replaces the rows instead of adding
            // to them.
            this.customersTableAdapter1.Fill(nWindDataSet1.Customers);            
        }

        #endregion


        private void reportViewer1_ViewObjectClick(object sender, GarteTo.Reporting.View.ReportViewEventArgs e)
        {
            // Only clicks on a Picture are marked handled, and clicks on other objects keep the
            // viewer's default handling.
            if (e.Control is GarteTo.Reporting.DOM.Picture)
            {
                MessageBox.Show("You click on Northwind image");
                e.Handled = true;
            }
        }

        private void designMasterButton_Click(object sender, EventArgs e)
        {
            this.inlineReportSlot1.DesignTemplate(true);     
            // The hosting form must implement IReportViewerExtension; otherwise form is null and
            // ResetStyle throws.
            var form = this.FindForm() as IReportViewerExtension;
            form.ResetStyle();
        }

        private void designChildButton_Click(object sender, EventArgs e)
        {
            this.inlineReportSlot2.DesignTemplate(true);
            var form = this.FindForm() as IReportViewerExtension;
            form.ResetStyle();
        }



        protected override void Dispose(bool disposing)
        {
            // The report manager, both slots and lp were created with this container, so disposing
            // it also disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The "Customers" data source refers to nWindDataSet1.Customers itself, so the rows loaded
        /// by PrepareData are the ones the reports read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveReportControl));
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.inlineReportSlot2 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.designChildButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.designMasterButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Customers"}, new object[] {
            this.nWindDataSet1.Customers});
            this.lp.SetLocalization(this.reportManager1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1,
            this.inlineReportSlot2});
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.lp.SetLocalization(this.inlineReportSlot1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.inlineReportSlot1.ReportName = "";
            // 
            // inlineReportSlot2
            // 
            this.inlineReportSlot2.DocumentStream = resources.GetString("inlineReportSlot2.DocumentStream");
            this.lp.SetLocalization(this.inlineReportSlot2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.inlineReportSlot2.ReportName = "";
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.reportViewer1, 3);
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.reportViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.reportViewer1.Location = new System.Drawing.Point(3, 37);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.RunChartSCEnabled = false;
            this.reportViewer1.RunIMKSCEnabled = false;
            this.reportViewer1.RunOLAPSCEnabled = false;
            this.reportViewer1.Size = new System.Drawing.Size(551, 506);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
            this.reportViewer1.TabIndex = 1;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.WholeDocument;
            this.reportViewer1.ViewObjectClick += new GarteTo.Reporting.View.ReportViewEventHandler(this.reportViewer1_ViewObjectClick);
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            this.lp.SetLocalization(this.customersTableAdapter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.designChildButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.designMasterButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.reportViewer1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 506);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // designChildButton
            // 
            this.designChildButton.AutoSize = true;
            this.designChildButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.designChildButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.designChildButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.designChildButton.Location = new System.Drawing.Point(152, 5);
            this.designChildButton.Margin = new System.Windows.Forms.Padding(5);
            this.designChildButton.Name = "designChildButton";
            this.designChildButton.Size = new System.Drawing.Size(134, 24);
            this.designChildButton.TabIndex = 10;
            this.designChildButton.Values.Text = "Design Child Template";
            this.designChildButton.Click += new System.EventHandler(this.designChildButton_Click);
            // 
            // designMasterButton
            // 
            this.designMasterButton.AutoSize = true;
            this.designMasterButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.designMasterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.designMasterButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.designMasterButton.Location = new System.Drawing.Point(5, 5);
            this.designMasterButton.Margin = new System.Windows.Forms.Padding(5);
            this.designMasterButton.Name = "designMasterButton";
            this.designMasterButton.Size = new System.Drawing.Size(137, 24);
            this.designMasterButton.TabIndex = 9;
            this.designMasterButton.Values.Text = "Design Master Template";
            this.designMasterButton.Click += new System.EventHandler(this.designMasterButton_Click);
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // LiveReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "LiveReportControl";
            this.Size = new System.Drawing.Size(551, 506);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
