namespace GarteTo.Examples.RSS
{
	partial class CustomDesignerReportControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (CustomDesignerReportControl));
			this.designerStatusBar1 = new GarteTo.Reporting.Designer.DesignerStatusBar ();
			this.designerToolBar1 = new GarteTo.Reporting.Designer.DesignerToolBar ();
			this.reportDesigner1 = new GarteTo.Reporting.Designer.ReportDesigner ();
			this.tabControl1 = new System.Windows.Forms.TabControl ();
			this.tabPage1 = new System.Windows.Forms.TabPage ();
			this.designerPropertyGrid1 = new GarteTo.Reporting.Designer.DesignerPropertyGrid ();
			this.tabPage2 = new System.Windows.Forms.TabPage ();
			this.designerDocumentTree1 = new GarteTo.Reporting.Designer.DesignerDocumentTree ();
			this.tabPage3 = new System.Windows.Forms.TabPage ();
			this.designerDataSourcesTree1 = new GarteTo.Reporting.Designer.DesignerDataSourcesTree ();
			this.designerErrorList1 = new GarteTo.Reporting.Designer.DesignerErrorList ();
			this.designerToolBox1 = new GarteTo.Reporting.Designer.DesignerToolBox ();
			this.reportManager1 = new GarteTo.Reporting.Components.ReportManager (this.components);
			this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet ();
			this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot (this.components);
			this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter ();
			this.tabControl1.SuspendLayout ();
			this.tabPage1.SuspendLayout ();
			this.tabPage2.SuspendLayout ();
			this.tabPage3.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.nWindDataSet1)).BeginInit ();
			this.SuspendLayout ();
			// 
			// designerStatusBar1
			// 
			this.designerStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.designerStatusBar1.Location = new System.Drawing.Point (0, 558);
			this.designerStatusBar1.Name = "designerStatusBar1";
			this.designerStatusBar1.Size = new System.Drawing.Size (705, 24);
			this.designerStatusBar1.TabIndex = 4;
			// 
			// designerToolBar1
			// 
			this.designerToolBar1.Designer = this.reportDesigner1;
			this.designerToolBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.designerToolBar1.Location = new System.Drawing.Point (0, 0);
			this.designerToolBar1.Name = "designerToolBar1";
			this.designerToolBar1.Size = new System.Drawing.Size (705, 28);
			this.designerToolBar1.TabIndex = 5;
			// 
			// reportDesigner1
			// 
			this.reportDesigner1.DataSourceResolver = null;
			this.reportDesigner1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportDesigner1.Document = null;
			this.reportDesigner1.Location = new System.Drawing.Point (242, 76);
			this.reportDesigner1.Name = "reportDesigner1";
			this.reportDesigner1.PageNumber = 0;
			this.reportDesigner1.ShowDesignTimeWarnings = false;
			this.reportDesigner1.Size = new System.Drawing.Size (463, 360);
			this.reportDesigner1.TabIndex = 13;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add (this.tabPage1);
			this.tabControl1.Controls.Add (this.tabPage2);
			this.tabControl1.Controls.Add (this.tabPage3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.tabControl1.Location = new System.Drawing.Point (0, 28);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size (242, 530);
			this.tabControl1.TabIndex = 8;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add (this.designerPropertyGrid1);
			this.tabPage1.Location = new System.Drawing.Point (4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding (3);
			this.tabPage1.Size = new System.Drawing.Size (234, 504);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Properties";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// designerPropertyGrid1
			// 
			this.designerPropertyGrid1.Designer = this.reportDesigner1;
			this.designerPropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.designerPropertyGrid1.Location = new System.Drawing.Point (3, 3);
			this.designerPropertyGrid1.Name = "designerPropertyGrid1";
			this.designerPropertyGrid1.Padding = new System.Windows.Forms.Padding (2);
			this.designerPropertyGrid1.Size = new System.Drawing.Size (228, 498);
			this.designerPropertyGrid1.TabIndex = 4;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add (this.designerDocumentTree1);
			this.tabPage2.Location = new System.Drawing.Point (4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding (3);
			this.tabPage2.Size = new System.Drawing.Size (234, 504);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Document tree";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// designerDocumentTree1
			// 
			this.designerDocumentTree1.Caption = "Document tree";
			this.designerDocumentTree1.Designer = this.reportDesigner1;
			this.designerDocumentTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.designerDocumentTree1.Location = new System.Drawing.Point (3, 3);
			this.designerDocumentTree1.Name = "designerDocumentTree1";
			this.designerDocumentTree1.Size = new System.Drawing.Size (228, 498);
			this.designerDocumentTree1.TabIndex = 2;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add (this.designerDataSourcesTree1);
			this.tabPage3.Location = new System.Drawing.Point (4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding (3);
			this.tabPage3.Size = new System.Drawing.Size (234, 504);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Data sources";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// designerDataSourcesTree1
			// 
			this.designerDataSourcesTree1.AutoScroll = true;
			this.designerDataSourcesTree1.Designer = this.reportDesigner1;
			this.designerDataSourcesTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.designerDataSourcesTree1.Location = new System.Drawing.Point (3, 3);
			this.designerDataSourcesTree1.MinimumSize = new System.Drawing.Size (230, 250);
			this.designerDataSourcesTree1.Name = "designerDataSourcesTree1";
			this.designerDataSourcesTree1.Size = new System.Drawing.Size (230, 498);
			this.designerDataSourcesTree1.TabIndex = 1;
			// 
			// designerErrorList1
			// 
			this.designerErrorList1.Designer = this.reportDesigner1;
			this.designerErrorList1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.designerErrorList1.Location = new System.Drawing.Point (242, 436);
			this.designerErrorList1.Name = "designerErrorList1";
			this.designerErrorList1.Size = new System.Drawing.Size (463, 122);
			this.designerErrorList1.TabIndex = 9;
			// 
			// designerToolBox1
			// 
			this.designerToolBox1.AutoSize = true;
			this.designerToolBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.designerToolBox1.Designer = this.reportDesigner1;
			this.designerToolBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.designerToolBox1.Location = new System.Drawing.Point (242, 28);
			this.designerToolBox1.MinimumSize = new System.Drawing.Size (120, 24);
			this.designerToolBox1.Name = "designerToolBox1";
			this.designerToolBox1.Size = new System.Drawing.Size (463, 48);
			this.designerToolBox1.TabIndex = 12;
			// 
			// reportManager1
			// 
			this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection (new string[] {
				"Customers"}, new object[] {
				this.nWindDataSet1.Customers});
			this.reportManager1.Reports.AddRange (new GarteTo.Reporting.Components.ReportSlot[] {
				this.inlineReportSlot1});
			// 
			// nWindDataSet1
			// 
			this.nWindDataSet1.DataSetName = "NWindDataSet";
			this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// inlineReportSlot1
			// 
			this.inlineReportSlot1.DocumentStream = resources.GetString ("inlineReportSlot1.DocumentStream");
			this.inlineReportSlot1.ReportName = "";
			// 
			// customersTableAdapter1
			// 
			this.customersTableAdapter1.ClearBeforeFill = true;
			// 
			// CustomDesignerReportControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add (this.reportDesigner1);
			this.Controls.Add (this.designerToolBox1);
			this.Controls.Add (this.designerErrorList1);
			this.Controls.Add (this.tabControl1);
			this.Controls.Add (this.designerToolBar1);
			this.Controls.Add (this.designerStatusBar1);
			this.Name = "CustomDesignerReportControl";
			this.Size = new System.Drawing.Size (705, 582);
			this.tabControl1.ResumeLayout (false);
			this.tabPage1.ResumeLayout (false);
			this.tabPage2.ResumeLayout (false);
			this.tabPage3.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.nWindDataSet1)).EndInit ();
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		private GarteTo.Reporting.Designer.DesignerStatusBar designerStatusBar1;
		private GarteTo.Reporting.Designer.DesignerToolBar designerToolBar1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private GarteTo.Reporting.Designer.DesignerPropertyGrid designerPropertyGrid1;
		private System.Windows.Forms.TabPage tabPage2;
		private GarteTo.Reporting.Designer.DesignerDocumentTree designerDocumentTree1;
		private System.Windows.Forms.TabPage tabPage3;
		private GarteTo.Reporting.Designer.DesignerDataSourcesTree designerDataSourcesTree1;
		private GarteTo.Reporting.Designer.DesignerErrorList designerErrorList1;
		private GarteTo.Reporting.Designer.DesignerToolBox designerToolBox1;
		private GarteTo.Reporting.Designer.ReportDesigner reportDesigner1;
		private GarteTo.Reporting.Components.ReportManager reportManager1;
		private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
		private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
		private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
	}
}
