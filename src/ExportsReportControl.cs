// Include the namespaces required by this code:
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GarteTo.Framework.Drawing;

using GarteTo.Reporting.Export;
using GarteTo.Reporting.Export.Csv;
using GarteTo.Reporting.Export.ExcelXml;
using GarteTo.Reporting.Export.Html;
using GarteTo.Reporting.Export.Pdf;
using GarteTo.Reporting.Export.Rtf;
using GarteTo.Reporting.Export.Graph;
using GarteTo.Examples.RSS.Core;
using GarteTo.Framework.Logging;

namespace GarteTo.Examples.RSS
{
    /// <summary>
    /// User control that shows the inline report in an interactive viewer and exports it through
    /// thirteen buttons. Each button handler passes an export filter and a fixed file name to
    /// RunExport, which writes the file into the temp folder and has the filter open it.
    /// </summary>
    public class ExportsReportControl : System.Windows.Forms.UserControl, IReportControl
    {
        /// <summary>
        /// This filter is built by reflection in the constructor. It stays null when its assembly
        /// is absent, fails to load or has no matching type.
        /// </summary>
        private ExportFilter xlsxExportFilter;

        #region Init Controls
        /// <summary>
        /// Owns the components created with it in InitializeComponent: the report manager, the
        /// report slot and the designer export filters. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private ReportSharpShooterSamplesCenter.NWindDataSet nWindDataSet1;
		private ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter customersTableAdapter1;
		/// <summary>
		/// Exposes nWindDataSet1.Customers to reports under the data source name "Customers" and
		/// registers inlineReportSlot1.
		/// </summary>
		private GarteTo.Reporting.Components.ReportManager reportManager1;
        private Panel panel1;
        private BitmapExportFilter bitmapExportFilter1;
        private CsvExportFilter csvExportFilter1;
        private EmfExportFilter emfExportFilter1;
        private ExcelXmlExportFilter excelXmlExportFilter1;
        private GifExportFilter gifExportFilter1;
        private HtmlExportFilter htmlExportFilter1;
        private JpgExportFilter jpgExportFilter1;
        private PdfExportFilter pdfExportFilter1;
        private PngExportFilter pngExportFilter1;
        private RtfExportFilter rtfExportFilter1;
        private TiffExportFilter tiffExportFilter1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton csvButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton pngButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton jpgButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton gifButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton emfButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton TiffButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton txtButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bitmapButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton rtfButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton pdfButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton HTMLButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton excelXMLButton;
        private GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer reportViewer1;
        /// <summary>
        /// Report definition read from the resources. The viewer shows it as its Source,
        /// GetReportSlot returns it, and RunExport exports its Document.
        /// </summary>
        private GarteTo.Reporting.Components.InlineReportSlot inlineReportSlot1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton xlsxButton;

        /// <summary>
        /// Initialize the component
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportsReportControl));
            GarteTo.Reporting.Export.ExtraParameters extraParameters1 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters2 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters3 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters4 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters5 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters6 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters7 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters8 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters9 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters10 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters11 = new GarteTo.Reporting.Export.ExtraParameters();
            GarteTo.Reporting.Export.ExtraParameters extraParameters12 = new GarteTo.Reporting.Export.ExtraParameters();
            this.reportManager1 = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.nWindDataSet1 = new ReportSharpShooterSamplesCenter.NWindDataSet();
            this.inlineReportSlot1 = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.bitmapExportFilter1 = new GarteTo.Reporting.Export.Graph.BitmapExportFilter(this.components);
            this.csvExportFilter1 = new GarteTo.Reporting.Export.Csv.CsvExportFilter(this.components);
            this.emfExportFilter1 = new GarteTo.Reporting.Export.Graph.EmfExportFilter(this.components);
            this.excelXmlExportFilter1 = new GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter(this.components);
            this.gifExportFilter1 = new GarteTo.Reporting.Export.Graph.GifExportFilter(this.components);
            this.htmlExportFilter1 = new GarteTo.Reporting.Export.Html.HtmlExportFilter(this.components);
            this.jpgExportFilter1 = new GarteTo.Reporting.Export.Graph.JpgExportFilter(this.components);
            this.pdfExportFilter1 = new GarteTo.Reporting.Export.Pdf.PdfExportFilter(this.components);
            this.pngExportFilter1 = new GarteTo.Reporting.Export.Graph.PngExportFilter(this.components);
            this.rtfExportFilter1 = new GarteTo.Reporting.Export.Rtf.RtfExportFilter(this.components);
            this.tiffExportFilter1 = new GarteTo.Reporting.Export.Graph.TiffExportFilter(this.components);
            this.customersTableAdapter1 = new ReportSharpShooterSamplesCenter.NWindDataSetTableAdapters.CustomersTableAdapter();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.csvButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pngButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.jpgButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.gifButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.emfButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.TiffButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.bitmapButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.rtfButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pdfButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.HTMLButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.excelXMLButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.xlsxButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.reportViewer1 = new GarteTo.Examples.RSS.Core.Viewer.SamplesCenterReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).BeginInit();
            this.TableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportManager1
            // 
            this.reportManager1.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Customers"}, new object[] {
            this.nWindDataSet1.Customers});
            this.reportManager1.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.inlineReportSlot1});
            // 
            // nWindDataSet1
            // 
            this.nWindDataSet1.DataSetName = "NWindDataSet";
            this.nWindDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // inlineReportSlot1
            // 
            this.inlineReportSlot1.DocumentStream = resources.GetString("inlineReportSlot1.DocumentStream");
            this.inlineReportSlot1.ReportName = "";
            this.inlineReportSlot1.ReportScriptType = typeof(GarteTo.Reporting.Rendering.ReportScriptBase);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(671, 0);
            this.panel1.TabIndex = 0;
            // 
            // bitmapExportFilter1
            // 
            this.bitmapExportFilter1.ExtraParameters = extraParameters1;
            // 
            // csvExportFilter1
            // 
            this.csvExportFilter1.ExtraParameters = extraParameters2;
            // 
            // emfExportFilter1
            // 
            this.emfExportFilter1.ExtraParameters = extraParameters3;
            // 
            // excelXmlExportFilter1
            // 
            this.excelXmlExportFilter1.ExtraParameters = extraParameters4;
            // 
            // gifExportFilter1
            // 
            this.gifExportFilter1.ExtraParameters = extraParameters5;
            // 
            // htmlExportFilter1
            // 
            this.htmlExportFilter1.ExtraParameters = extraParameters6;
            // 
            // jpgExportFilter1
            // 
            this.jpgExportFilter1.ExtraParameters = extraParameters7;
            // 
            // pdfExportFilter1
            // 
            this.pdfExportFilter1.ChangePermissionsPassword = null;
            this.pdfExportFilter1.Compress = true;
            this.pdfExportFilter1.ExtraParameters = extraParameters8;
            this.pdfExportFilter1.ImageQuality = 75;
            this.pdfExportFilter1.UserPassword = null;
            // 
            // pngExportFilter1
            // 
            this.pngExportFilter1.ExtraParameters = extraParameters9;
            // 
            // rtfExportFilter1
            // 
            this.rtfExportFilter1.ExtraParameters = extraParameters10;
            // 
            // tiffExportFilter1
            // 
            this.tiffExportFilter1.ExtraParameters = extraParameters11;
            // 
            // customersTableAdapter1
            // 
            this.customersTableAdapter1.ClearBeforeFill = true;
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.ColumnCount = 7;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.Controls.Add(this.csvButton, 5, 1);
            this.TableLayoutPanel2.Controls.Add(this.pngButton, 4, 1);
            this.TableLayoutPanel2.Controls.Add(this.jpgButton, 3, 1);
            this.TableLayoutPanel2.Controls.Add(this.gifButton, 2, 1);
            this.TableLayoutPanel2.Controls.Add(this.emfButton, 1, 1);
            this.TableLayoutPanel2.Controls.Add(this.TiffButton, 0, 1);
            this.TableLayoutPanel2.Controls.Add(this.txtButton, 6, 0);
            this.TableLayoutPanel2.Controls.Add(this.bitmapButton, 5, 0);
            this.TableLayoutPanel2.Controls.Add(this.rtfButton, 4, 0);
            this.TableLayoutPanel2.Controls.Add(this.pdfButton, 3, 0);
            this.TableLayoutPanel2.Controls.Add(this.HTMLButton, 2, 0);
            this.TableLayoutPanel2.Controls.Add(this.excelXMLButton, 1, 0);
            this.TableLayoutPanel2.Controls.Add(this.xlsxButton, 0, 0);
            this.TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.TableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 2;
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel2.Size = new System.Drawing.Size(671, 63);
            this.TableLayoutPanel2.TabIndex = 5;
            // 
            // csvButton
            // 
            this.csvButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.csvButton.AutoSize = true;
            this.csvButton.Location = new System.Drawing.Point(408, 34);
            this.csvButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.csvButton.Name = "csvButton";
            this.csvButton.Size = new System.Drawing.Size(75, 24);
            this.csvButton.TabIndex = 19;
            this.csvButton.Values.Text = "CSV";
            this.csvButton.Click += new System.EventHandler(this.csvButton_Click);
            // 
            // pngButton
            // 
            this.pngButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pngButton.AutoSize = true;
            this.pngButton.Location = new System.Drawing.Point(327, 34);
            this.pngButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.pngButton.Name = "pngButton";
            this.pngButton.Size = new System.Drawing.Size(75, 24);
            this.pngButton.TabIndex = 18;
            this.pngButton.Values.Text = "PNG";
            this.pngButton.Click += new System.EventHandler(this.pngButton_Click);
            // 
            // jpgButton
            // 
            this.jpgButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.jpgButton.AutoSize = true;
            this.jpgButton.Location = new System.Drawing.Point(246, 34);
            this.jpgButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.jpgButton.Name = "jpgButton";
            this.jpgButton.Size = new System.Drawing.Size(75, 24);
            this.jpgButton.TabIndex = 17;
            this.jpgButton.Values.Text = "JPG";
            this.jpgButton.Click += new System.EventHandler(this.jpgButton_Click);
            // 
            // gifButton
            // 
            this.gifButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gifButton.AutoSize = true;
            this.gifButton.Location = new System.Drawing.Point(165, 34);
            this.gifButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.gifButton.Name = "gifButton";
            this.gifButton.Size = new System.Drawing.Size(75, 24);
            this.gifButton.TabIndex = 16;
            this.gifButton.Values.Text = "GIF";
            this.gifButton.Click += new System.EventHandler(this.gifButton_Click);
            // 
            // emfButton
            // 
            this.emfButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emfButton.AutoSize = true;
            this.emfButton.Location = new System.Drawing.Point(84, 34);
            this.emfButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.emfButton.Name = "emfButton";
            this.emfButton.Size = new System.Drawing.Size(75, 24);
            this.emfButton.TabIndex = 15;
            this.emfButton.Values.Text = "EMF";
            this.emfButton.Click += new System.EventHandler(this.emfButton_Click);
            // 
            // TiffButton
            // 
            this.TiffButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TiffButton.AutoSize = true;
            this.TiffButton.Location = new System.Drawing.Point(3, 34);
            this.TiffButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.TiffButton.Name = "TiffButton";
            this.TiffButton.Size = new System.Drawing.Size(75, 24);
            this.TiffButton.TabIndex = 14;
            this.TiffButton.Values.Text = "Tiff";
            this.TiffButton.Click += new System.EventHandler(this.TiffButton_Click);
            // 
            // txtButton
            // 
            this.txtButton.AutoSize = true;
            this.txtButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtButton.Location = new System.Drawing.Point(489, 3);
            this.txtButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.txtButton.Name = "txtButton";
            this.txtButton.Size = new System.Drawing.Size(75, 24);
            this.txtButton.TabIndex = 13;
            this.txtButton.Values.Text = "TXT";
            this.txtButton.Click += new System.EventHandler(this.txtButton_Click);
            // 
            // bitmapButton
            // 
            this.bitmapButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bitmapButton.AutoSize = true;
            this.bitmapButton.Location = new System.Drawing.Point(408, 3);
            this.bitmapButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.bitmapButton.Name = "bitmapButton";
            this.bitmapButton.Size = new System.Drawing.Size(75, 24);
            this.bitmapButton.TabIndex = 6;
            this.bitmapButton.Values.Text = "Bitmap";
            this.bitmapButton.Click += new System.EventHandler(this.bitmapButton_Click);
            // 
            // rtfButton
            // 
            this.rtfButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfButton.AutoSize = true;
            this.rtfButton.Location = new System.Drawing.Point(327, 3);
            this.rtfButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.rtfButton.Name = "rtfButton";
            this.rtfButton.Size = new System.Drawing.Size(75, 24);
            this.rtfButton.TabIndex = 5;
            this.rtfButton.Values.Text = "RTF";
            this.rtfButton.Click += new System.EventHandler(this.rtfButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdfButton.AutoSize = true;
            this.pdfButton.Location = new System.Drawing.Point(246, 3);
            this.pdfButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(75, 24);
            this.pdfButton.TabIndex = 4;
            this.pdfButton.Values.Text = "PDF";
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // HTMLButton
            // 
            this.HTMLButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HTMLButton.AutoSize = true;
            this.HTMLButton.Location = new System.Drawing.Point(165, 3);
            this.HTMLButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.HTMLButton.Name = "HTMLButton";
            this.HTMLButton.Size = new System.Drawing.Size(75, 24);
            this.HTMLButton.TabIndex = 3;
            this.HTMLButton.Values.Text = "HTML";
            this.HTMLButton.Click += new System.EventHandler(this.HTMLButton_Click);
            // 
            // excelXMLButton
            // 
            this.excelXMLButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.excelXMLButton.AutoSize = true;
            this.excelXMLButton.Location = new System.Drawing.Point(84, 3);
            this.excelXMLButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.excelXMLButton.Name = "excelXMLButton";
            this.excelXMLButton.Size = new System.Drawing.Size(75, 24);
            this.excelXMLButton.TabIndex = 2;
            this.excelXMLButton.Values.Text = "Excel (XML)";
            this.excelXMLButton.Click += new System.EventHandler(this.excelXMLButton_Click);
            // 
            // xlsxButton
            // 
            this.xlsxButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xlsxButton.AutoSize = true;
            this.xlsxButton.Location = new System.Drawing.Point(3, 3);
            this.xlsxButton.MaximumSize = new System.Drawing.Size(75, 24);
            this.xlsxButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.xlsxButton.Name = "xlsxButton";
            this.xlsxButton.Size = new System.Drawing.Size(75, 24);
            this.xlsxButton.TabIndex = 19;
            this.xlsxButton.Values.Text = "Excel (XLSX)";
            this.xlsxButton.Click += new System.EventHandler(this.xlsxButton_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 63);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.PageIndex = 0;
            this.reportViewer1.RunChartSCEnabled = false;
            this.reportViewer1.RunIMKSCEnabled = false;
            this.reportViewer1.RunOLAPSCEnabled = false;
            this.reportViewer1.Size = new System.Drawing.Size(671, 494);
            this.reportViewer1.Source = this.inlineReportSlot1;
            this.reportViewer1.SplashForm = typeof(GarteTo.Reporting.Windows.Forms.Splash);
            this.reportViewer1.TabIndex = 6;
            this.reportViewer1.ViewMode = GarteTo.Reporting.View.ViewMode.Interactive;
            // 
            // ExportsReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.TableLayoutPanel2);
            this.Controls.Add(this.panel1);
            this.Name = "ExportsReportControl";
            this.Size = new System.Drawing.Size(671, 557);
            ((System.ComponentModel.ISupportInitialize)(this.nWindDataSet1)).EndInit();
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Init Report
        /// <summary>
        /// Initialize the report
        /// </summary>
        public ExportsReportControl()
		{
			// Required for the Windows Form Designer support
			InitializeComponent();

            
            // Looks for the DLL in the executable's folder. A missing file, a load error or no
            // type of that name all leave the field null.
            this.xlsxExportFilter = this.LoadExportSCAddition("ExcelExportFilter", "GarteTo.Reporting.Export.OpenXML.dll");
            if (xlsxExportFilter == null)
            {
                // Disabling the button stops xlsxButton_Click from running when no filter was
                // loaded.
                this.xlsxButton.Enabled = false;
            }

        }

        #endregion

        /// <summary>
        /// Read once per instance. Every export goes to this folder under a fixed name, so an
        /// export replaces the previous file of the same format.
        /// </summary>
        System.String tempPath = System.IO.Path.GetTempPath();
        #region IReportControl Members

        GarteTo.Reporting.Components.ReportSlot IReportControl.GetReportSlot()
        {
            // Returns the same slot the viewer displays, so callers work on the shown report.
            return inlineReportSlot1;
        }

        void IReportControl.PrepareData()
        {
            // Fills the table that reportManager1 publishes as "Customers". Because
            // ClearBeforeFill is true, calling this again replaces the rows instead of appending
            // them.
            customersTableAdapter1.Fill(nWindDataSet1.Customers);
        }

        #endregion

        private void RunExport(ExportFilter filter, string shortFileName)
        {
            // Path.Combine joins the temp folder and the short name, so "Pdf.pdf" becomes Pdf.pdf
            // inside the temp folder.
            String fileName = Path.Combine(tempPath, shortFileName);
            // File.Delete does not throw when the file is absent. It does throw if an earlier
            // export is still open elsewhere, and then no export runs.
            File.Delete(fileName);
            // Set on every call. It stays set on the shared filter instance afterwards.
            filter.OpenAfter = true;
            filter.Export(inlineReportSlot1.Document, fileName);
        }

        private void excelXMLButton_Click(object sender, System.EventArgs e)
        {
            RunExport(excelXmlExportFilter1, "ExcelXML.xls");
        }

        private void HTMLButton_Click(object sender, System.EventArgs e)
        {
            RunExport(htmlExportFilter1, "Html.html");
        }

        protected override void OnLoad(EventArgs e)
        {
            // Adds nothing beyond the base behaviour.
            base.OnLoad(e);
        }

        private void pdfButton_Click(object sender, System.EventArgs e)
        {
            RunExport(pdfExportFilter1, "Pdf.pdf");
        }

        private void rtfButton_Click(object sender, System.EventArgs e)
        {
            RunExport(rtfExportFilter1, "Rtf.rtf");
        }

        private void bitmapButton_Click(object sender, System.EventArgs e)
        {
            RunExport(bitmapExportFilter1, "Bitmap.bmp");
        }

        private void csvButton_Click(object sender, System.EventArgs e)
        {
            RunExport(csvExportFilter1, "Csv.csv");
        }

        private void emfButton_Click(object sender, System.EventArgs e)
        {
            RunExport(emfExportFilter1, "Emf.emf");
        }

        private void gifButton_Click(object sender, System.EventArgs e)
        {
            RunExport(gifExportFilter1, "Gif.gif");
        }

        private void jpgButton_Click(object sender, System.EventArgs e)
        {
            RunExport(jpgExportFilter1, "Jpg.jpg");
        }

        private void pngButton_Click(object sender, System.EventArgs e)
        {
            RunExport(pngExportFilter1, "Png.png");
        }

        private void TiffButton_Click(object sender, System.EventArgs e)
        {
            RunExport(tiffExportFilter1, "Tiff.tiff");
        }

        private void txtButton_Click(object sender, System.EventArgs e)
        {
            // TXT has no designer filter, so each click asks the factory for a new one.
            RunExport(TxtExportFilterFactory.Factory.CreateFilter(), "Txt.txt");
        }

        private void xlsxButton_Click(object sender, System.EventArgs e)
        {
            // Reached only when the constructor loaded a filter, since otherwise the button is
            // disabled.
            RunExport(this.xlsxExportFilter, "Xlsx.xlsx");

        }

        /// <summary>
        /// Finds an ExportFilter type in a DLL next to the executable and creates it. It returns
        /// null when the file does not exist or nothing suitable is found.
        /// </summary>
        private ExportFilter LoadExportSCAddition(string exportFilterName, string dllName)
        {
            string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), dllName);
            
            if (!File.Exists(path))
            {
                return null;
            }

            ExportFilter result = null;
            
            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFile(path);
                // Every type is scanned without stopping. If two types share the simple name, the
                // last one wins.
                foreach (Type type in assembly.GetTypes())
                {
                    if (type.Name == exportFilterName)
                    {
                        // Needs a public parameterless constructor. A matching type that is not an
                        // ExportFilter gives null through the cast.
                        result = Activator.CreateInstance(type) as ExportFilter;
                    }
                }
            }
            catch(System.BadImageFormatException)
            {
                // LoadFile raises BadImageFormatException when the running runtime cannot load the
                // DLL. A warning is logged and null is returned.
                Logger.WriteWarning(".net framework 3.5 requied");
            }
            catch
            {
            }

            // Any other exception, for example from GetTypes, is swallowed, and whatever result
            // held at that point is returned.
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose releases the container and, with it, the filters and report
            // components it owns.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
