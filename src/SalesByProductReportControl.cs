/*
 * Shows one inline report slot in a viewer; that slot is also the viewer's source and the value
 * GetReportSlot returns. The report manager exposes the OrdersByEmployee table under that same
 * name, and PrepareData fills it through the table adapter.
 */
using System.Windows.Forms;

using GarteTo.Reporting.Windows.Forms;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.View;

using GarteTo.Examples.RSS.Core;
using GarteTo.Examples.RSS.Core.Viewer;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	public class SalesByProductReportControl : System.Windows.Forms.UserControl, IReportControl
	{
		private System.ComponentModel.IContainer components;
		private SamplesCenterReportViewer reportViewer1;
		private NWindDataSet nWindDataSet1;
		private NWindDataSetTableAdapters.OrdersByEmployeeTableAdapter ordersByEmployeeTableAdapter1;
		private GarteTo.Reporting.Components.ReportManager reportManager1;
		private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
    
		public SalesByProductReportControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        GarteTo.Reporting.Components.ReportSlot IReportControl.GetReportSlot()
		{
			return this.inlineReportSlot1;
		}

		void IReportControl.PrepareData()
		{
			// ClearBeforeFill is set to true, so a repeated call replaces the table's rows rather
			// than adding duplicates.
			this.ordersByEmployeeTableAdapter1.Fill(this.nWindDataSet1.OrdersByEmployee);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(SalesByProductReportControl));
            this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.ordersByEmployeeTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.OrdersByEmployeeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.RunChartSCEnabled = false;
            this.reportViewer1.RunIMKSCEnabled = false;
            this.reportViewer1.RunOLAPSCEnabled = false;
            this.reportViewer1.Size = new System.Drawing.Size(551, 506);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.PageByPage;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.inlineReportSlot1.ReportName = "";
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(
                new string[] {
                        "OrdersByEmployee"}, new object[] {
                        this.nWindDataSet1.OrdersByEmployee});
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1});
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ordersByEmployeeTableAdapter1
            // 
            this.ordersByEmployeeTableAdapter1.ClearBeforeFill = true;
            // 
            // SalesByProductReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "SalesByProductReportControl";
            this.Size = new System.Drawing.Size(551, 506);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
