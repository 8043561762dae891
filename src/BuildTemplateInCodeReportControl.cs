/*
 * A user control that offers two ways of producing a report template over the same Products data
 * and shows the result in the viewer whose Source is the inline report slot. The host reaches it
 * through IReportControl: GetReportSlot hands out that slot, and PrepareData fills the dataset
 * table that the report manager registers as the "Products" data source. One button describes
 * columns and fields to a wizard that generates the template. The other assembles the document
 * object tree directly. Both save their template into the shared slot and render it, so each press
 * replaces the report shown before.
 */
namespace GarteTo.Examples.RSS
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GarteTo.Framework.Drawing;
    using GarteTo.Examples.RSS.Core;
    using GarteTo.Reporting.Components;
    using GarteTo.Reporting.DOM;
    using GarteTo.Reporting.Wizards;
    using TextBox = GarteTo.Reporting.DOM.TextBox;

    public partial class BuildTemplateInCodeReportControl : UserControl, IReportControl
    {
        public BuildTemplateInCodeReportControl()
        {
            InitializeComponent();
        }

        #region IReportControl implementation
        ReportSlot IReportControl.GetReportSlot()
        {
            return this.inlineReportSlot1;
        }

        /// <summary>
        /// Fills the same Products table instance the report manager exposes as "Products", so both
        /// templates read these rows; the adapter is set to clear the table before filling, so
        /// repeated calls do not duplicate rows.
        /// </summary>
        void IReportControl.PrepareData()
        {
            this.productsTableAdapter1.Fill(this.nWindDataSet1.Products);
        }
        #endregion

        /// <summary>
        /// Describes the layout declaratively: two columns 0.5 cm apart, with page numbers at the
        /// bottom center; every size given to the wizard is read in centimeters because of
        /// MeasureUnit.
        /// </summary>
        private void buildByWizardButton_Click(object sender, System.EventArgs e)
        {
            StandardWizard wizard = new StandardWizard();
            wizard.PageNumberPosition = PageNumberPosition.BottomCenter;
            wizard.PageNumberAlign = PageNumberAlign.FarFromReportBody;
            wizard.ScriptLanguage = ScriptLanguage.Csharp;
            wizard.ReportTitle = "Wizard using demo";
            wizard.MeasureUnit = Unit.Centimeter;
            wizard.ColumnsGap = 0.5F;
            wizard.ColumnsCount = 2;
            // The section finds its rows by the name "Products", which must match the name
            // registered in the report manager's DataSources.
            DataWizardInfo dataWizardInfo = new DataWizardInfo();
            wizard.DataSections.Add(dataWizardInfo);
            dataWizardInfo.DataSource ="Products";
            dataWizardInfo.LayoutType = DataLayoutType.Break;
            // Field widths are in centimeters, so each column holds 5 + 3.5 = 8.5 cm of fields.
            FieldWizardInfo fieldWizardInfo = new FieldWizardInfo();
            fieldWizardInfo.Title = "Product";
            fieldWizardInfo.DataMember = "ProductName";
            fieldWizardInfo.Width = 5;
            dataWizardInfo.Fields.Add(fieldWizardInfo);
            fieldWizardInfo = new FieldWizardInfo();
            fieldWizardInfo.Title = "Unit price";
            fieldWizardInfo.DataMember = "UnitPrice";
            fieldWizardInfo.Width = 3.5F;
            dataWizardInfo.Fields.Add(fieldWizardInfo);

            // Replaces whatever template the slot held and renders it; the viewer shows the result
            // because its Source is this slot.
            this.inlineReportSlot1.SaveReport(wizard.BuildTemplate());
            this.inlineReportSlot1.RenderDocument();
        }

        /// <summary>
        /// Applies the localization bindings registered in InitializeComponent, including the two
        /// button captions.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.lp.Localize();
        }

        /// <summary>
        /// Builds the same kind of two-column product list by hand; every position and size is
        /// written in centimeters and converted to Unit.InternalUnit before it is assigned.
        /// </summary>
        private void buildReportDynamicallyButton_Click(object sender, EventArgs e)
        {
            Document document = new Document();
            document.Name = "doc1";
            document.IsTemplate = true;
            document.ScriptLanguage = ScriptLanguage.Csharp;
            Page page = new Page();
            page.Name = "page1";
            document.Pages.Add(page);

            PageHeader headerPage = new PageHeader();
            headerPage.Name = "pageHeader1";
            headerPage.Location = new Vector(0,1).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            headerPage.Size = new Vector(21, 1).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            page.Controls.Add(headerPage);

            TextBox textBoxPageNo = new TextBox();
            textBoxPageNo.Name = "textBox1";
            headerPage.Controls.Add(textBoxPageNo);
            // The value is a C# expression, matching the document's ScriptLanguage, evaluated when
            // rendered; on page 3 it yields "Page 3".
            textBoxPageNo.DataBindings.Add(new ReportDataBinding("Value", "\"Page \"+PageNumber.ToString()"));
            textBoxPageNo.Font = new FontDescriptor("Microsoft Sans Serif", 6);
            textBoxPageNo.TextFill = new SolidFill(Color.FromArgb(156, 177, 199));
            textBoxPageNo.TextAlign = ContentAlignment.MiddleRight;
            // Starts at 1.5 cm and is 18.5 cm wide, so the right-aligned page number ends at 20 cm
            // inside the 21 cm header.
            textBoxPageNo.Location = new Vector(1.5,0).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBoxPageNo.Size = new Vector(18.5, 0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            
            DataBand dataBand = new DataBand();
            dataBand.Name = "dataBand1";
            page.Controls.Add(dataBand);
            // Repeats for each row of "Products", laid out in two columns like the wizard version.
            dataBand.Location = new Vector(0, 2.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            dataBand.Size = new Vector(21, 2.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            dataBand.DataSource = "Products";
            dataBand.ColumnsCount = 2;
            // A single length is converted with Unit.Convert rather than as a Vector.
            dataBand.ColumnsGap = Unit.Convert(0.5, Unit.Centimeter, Unit.InternalUnit);
            
            Header headerData = new Header();
            headerData.Name = "header1";
            dataBand.Controls.Add(headerData);
            headerData.Location = new Vector(0,0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            headerData.Size = new Vector(21, 0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            // Without this the column titles would appear only above the first column.
            headerData.RepeatEveryColumn = true;
            
            TextBox textBox = new TextBox();
            textBox.Name = "textBox2";
            headerData.Controls.Add(textBox);
            // Header cells span 1.5 to 7 cm and 7 to 10.5 cm, the same x ranges as the detail
            // cells below, so titles sit over their values.
            textBox.Location = new Vector(1.5,0).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBox.Size = new Vector(5.5,0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBox.Text = "Product";
            textBox.Font = new FontDescriptor("Microsoft Sans Serif", 9.75F);
            textBox.TextAlign = ContentAlignment.MiddleLeft;
            textBox.Fill = new SolidFill(Color.FromArgb(156, 177, 199));
            textBox.TextFill = new SolidFill(Color.White);
            
            textBox = new TextBox();
            textBox.Name = "textBox3";
            headerData.Controls.Add(textBox);
            textBox.Location = new Vector(7,0).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBox.Size = new Vector(3.5,0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBox.Text = "Unit price";
            textBox.Font = new FontDescriptor("Microsoft Sans Serif", 9.75F);
            textBox.TextAlign = ContentAlignment.MiddleRight;
            textBox.Fill = new SolidFill(Color.FromArgb(156, 177, 199));
            textBox.TextFill = new SolidFill(Color.White);
            
            Detail detail = new Detail();
            detail.Name = "detail1";
            dataBand.Controls.Add(detail);
            detail.Location = new Vector(0,1.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            detail.Size = new Vector(21, 0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            detail.CanGrow = detail.CanShrink = true;
            
            textBox = new TextBox();
            textBox.Name = "textBox4";
            detail.Controls.Add(textBox);
            textBox.Location = new Vector(1.5,0).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBox.Size = new Vector(5.5,0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            // The expression indexes the band's current row by column name, so it depends on the
            // band keeping the name "dataBand1" set above.
            textBox.DataBindings.Add(new ReportDataBinding("Value", "dataBand1[\"ProductName\"]"));
            textBox.Font = new FontDescriptor("Microsoft Sans Serif", 9.75F);
            textBox.TextFill = new SolidFill(Color.FromArgb(29, 46, 66));
            textBox.TextAlign = ContentAlignment.MiddleLeft;
            textBox.CanGrow = textBox.CanShrink = textBox.GrowToBottom = true;
            
            textBox = new TextBox();
            textBox.Name = "textBox5";
            detail.Controls.Add(textBox);
            textBox.Location = new Vector(7,0).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBox.Size = new Vector(3.5,0.5).ConvertUnits(Unit.Centimeter, Unit.InternalUnit);
            textBox.DataBindings.Add(new ReportDataBinding("Value", "dataBand1[\"UnitPrice\"]"));
            textBox.Font = new FontDescriptor("Microsoft Sans Serif", 9.75F);
            textBox.TextFill = new SolidFill(Color.FromArgb(29, 46, 66));
            textBox.TextAlign = ContentAlignment.MiddleRight;
            textBox.CanGrow = textBox.CanShrink = textBox.GrowToBottom = true;
            textBox.TextFormat = new GarteTo.Framework.Text.TextFormat();
            // Shows UnitPrice as a currency amount instead of a plain number.
            textBox.TextFormat.FormatStyle = GarteTo.Framework.Text.TextFormatStyle.Currency;
            
            // As on the wizard path, this replaces the slot's current template before rendering.
            this.inlineReportSlot1.SaveReport(document);
            this.inlineReportSlot1.RenderDocument();
        }
    }
}
