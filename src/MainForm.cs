/*
 * Runs a samples browser: a tree on the left lists folders and samples, and selecting a node fills
 * the right side with the sample's live control, an HTML code page and an HTML description page.
 * Each node's tag holds the control type, description and HTML file names, and later the lazily
 * built control, so a sample is constructed, given data and rendered only on its first selection
 * and reused after that. The report slot of the shown sample is kept in activeReportSlot, which
 * preview, rendering and template design all read, while _selectableNodes lists sample nodes in
 * build order for the Next and Previous buttons. Startup runs the constructor (splash, components,
 * export filters), then OnLoad (language choice, localization), then MainForm_Load (tree build,
 * first selection), then Shown, and the splash is hidden by whichever of these reaches it first.
 * Rebuilding the tree and disposing the form both dispose every cached sample control first.
 */
namespace GarteTo.Examples.RSS
{
	#region Using

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using GarteTo.Examples.RSS.Core;
	using GarteTo.Examples.RSS.Core.Viewer;
	using GarteTo.Reporting.Components;
	using GarteTo.Reporting.View;
	using ReportSharpShooterSamplesCenter.Controls;
	using System.Reflection;
	using System.IO;
	using GarteTo.Reporting.Windows.Forms.FrameworkForms;
	using GarteTo.Examples.RSS.Core.TreeStructure;
	using GarteTo.Reporting.Windows.Forms;
	using ComponentFactory.Krypton.Toolkit;
	using ComponentFactory.Krypton.Navigator;
	using GarteTo.Reporting.Designer.RibbonUI;
	using GarteTo.Framework.Utilities;
	using GarteTo.Framework.Logging;
	using GarteTo.Framework.Localization;
	using TreeNode = System.Windows.Forms.TreeNode;

	#endregion Using

	/// <summary>
	/// Form implements UI of Report Sharpshooter.
	/// </summary>
	public partial class MainForm : KryptonForm, ILocalize, IReportViewerExtension
	{
		/// <summary>
		/// Address opened through the shell by GoToAlvoliaSite; it is readonly and not changed at
		/// run time.
		/// </summary>
		private readonly string GarteToLink = "http://www.reportvendor.example";

		/// <summary>
		/// Slot of the report shown on the sample page, or null while a folder, a non-report
		/// control or nothing is shown; PreviewInWindowBtn_Click and DesignTemplate do nothing
		/// while it is null, and RenderReport prepares whatever it holds.
		/// </summary>
		private ReportSlot activeReportSlot;

		/// <summary>  
		/// Initializes a new instance of the <see cref="MainForm"/> class.  
		/// Constructor.
		/// </summary>
		MainForm()
		{
			// The splash goes up before InitializeComponent, so it is visible while the form and
			// its components are being built. It is hidden later by OnLoad, MainForm_Shown or
			// designerForm_Shown, whichever runs first.
			Splash splForm = new Splash();
			splForm.BindLocalization();
			// The helper goes into the static field so that OnLoad or MainForm_Shown, which run
			// later, can find and hide this splash.
			_splashFormHelper = new SplashFormHelper(splForm);
			// Every GetString call in this file takes a section, a key and a default text, and the
			// default is returned when the current language has no entry for the key.
			splForm.Message = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SplashMessage", "Opening Samples Center...");
			_splashFormHelper.ShowForm();
			InitializeComponent();
			ModernFrameworkFormFactory.RegisterFactory(GetType());
			// Export filters are registered at the end of construction, so they exist before any
			// sample is rendered or exported.
			RegisterExportFilters();
		}

		#region Export filters registration

		/// <summary>
		/// Each filter is constructed and the instance dropped at once; nothing here keeps a
		/// reference, so only what the constructors do themselves has an effect. The order is CSV,
		/// Excel XML, HTML, the optional OpenXML filter, PDF, RTF.
		/// </summary>
		private void RegisterExportFilters()
		{
			new GarteTo.Reporting.Export.Csv.CsvExportFilter();
			new GarteTo.Reporting.Export.ExcelXml.ExcelXmlExportFilter();
			new GarteTo.Reporting.Export.Html.HtmlExportFilter();

			// The OpenXML filter lives in an optional assembly beside the executable and is
			// created by reflection; when that assembly is absent or cannot load, registration
			// goes on with PDF and RTF.
			LoadOpenXMLExportFilter();

			new GarteTo.Reporting.Export.Pdf.PdfExportFilter();
			new GarteTo.Reporting.Export.Rtf.RtfExportFilter();
		}

		#endregion Export filters registration

		/// <summary>  
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Visual styles must be enabled before the first control is created, so this precedes
			// the MainForm constructor, which builds the splash and all components.
			Application.EnableVisualStyles();
			// Processes any pending window messages once before construction begins.
			Application.DoEvents();
			// Blocks until the form closes; closing it ends the message loop and with it the
			// application.
			Application.Run(new MainForm());
		}

		#region Init tree --

		/// <summary>  
		/// Add node to TreeView.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="controlType">Type of the control.</param>
		/// <param name="parent">The parent.</param>
		/// <returns></returns>
		private TreeNode AddNode(string text, Type controlType, TreeNode parent, string description)
		{
			// Short form for plain entries: a null control type makes a folder, anything else a
			// sample, and neither HTML page is set. For example AddNode("Reports", null, null,
			// text) adds a top-level folder with the opened-folder icon that never enters
			// _selectableNodes.
			return AddNode(text, controlType, parent, description, controlType == null ? NodeType.Folder : NodeType.Sample, null, null);
		}

		/// <summary>  
		/// Adds the node.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="controlType">Type of the control.</param>
		/// <param name="parent">The parent.</param>
		/// <param name="nodeType">Type of the node.</param>
		/// <param name="htmlCodePath">The HTML code path.</param>
		/// <param name="htmlDescriptionPath">The HTML description path.</param>
		/// <returns></returns>
		private TreeNode AddNode(string text, Type controlType, TreeNode parent, string description, NodeType nodeType, string htmlCodePath, string htmlDescriptionPath)
		{
			// A null parent places the node at the top level of reportList; otherwise it becomes
			// the last child of the parent, so sibling order equals call order.
			TreeNode node = new TreeNode(text);
			if (parent != null)
				parent.Nodes.Add(node);
			else
				reportList.Nodes.Add(node);
			// The tag keeps the lazily created sample control, so rebuilding the tree disposes every
			// cached control and its rendered report.
			node.Tag = new SampleTag(controlType, description, htmlCodePath, htmlDescriptionPath);

			// The node type, not the control type, picks the icon and decides whether the node
			// takes part in Next/Previous navigation. A node can therefore carry a control type
			// yet be a folder, as the FrameworkRequired node from LoadSCAddition does: it shows
			// its control when selected but is skipped by the navigation buttons.
			switch (nodeType)
			{
				case NodeType.Folder:
					// Folders start with the opened icon because InitTree expands the whole tree
					// once it is built; the expand and collapse handlers then switch between this
					// and the closed icon.
					node.ImageIndex = 1; //opened_folder16.png
					node.SelectedImageIndex = 1; //opened_folder16.png
					break;
				case NodeType.Sample:
					// The sample's icon comes from the UseTreeImage attribute read off its control
					// type, cast to an index into treeImages.
					node.ImageIndex = (int)UseTreeImageAttribute.GetImage(controlType);
					node.SelectedImageIndex = node.ImageIndex;
					// Sample nodes are appended in creation order, which is a depth-first walk of
					// the tree as InitTree and BuildInTree build it; that order is the
					// Next/Previous sequence.
					_selectableNodes.Add(node);
					break;
			}

			return node;
		}
		#endregion Init tree

		/// <summary>  
		/// Implements the language selection.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			// Show dialog to select language if language manager is not initialize
			if (Language.CurrentLanguage == Language.DefaultLanguage)
			{
				// The language dialog is offered only while the current language is still the
				// default one. The splash is hidden and its helper cleared first, so the modal
				// dialog is not covered and MainForm_Shown finds nothing left to hide.
				FormsHelper.ActivateApplication();
				if (_splashFormHelper != null)
				{
					_splashFormHelper.HideForm();
					_splashFormHelper = null;
				}
				// If the dialog is confirmed here, ReloadTreeView builds the tree although it is
				// still empty; MainForm_Load then builds it again once base.OnLoad raises Load.
				SelectLanguage();
			}
			// Applies the LocalizationBind entries set in InitializeComponent, which give the
			// Preview, Language and Close buttons their texts.
			lp.Localize();
			// The navigator pages have no binds of their own, so their titles are set in code.
			LocalizeNavigator();
			// base.OnLoad raises Load, so MainForm_Load and the tree build always follow the
			// language choice above.
			base.OnLoad(e);
		}

		private void LocalizeNavigator()
		{
			samplePage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SampleTab", "Sample");
			codePage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CodeTab", "Code");
			descriptionPage.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DescriptionTab", "Description");
		}

		private void SelectLanguage()
		{
			DialogResult result;
			// The dialog is disposed as soon as it closes; only its result is kept for the check
			// below.
			using (ISelectLanguageForm dlg = GarteTo.Framework.Windows.Forms.FrameworkFormFactory.Factory.CreateSelectLanguageForm())
			{
				dlg.IsVisiblePanel = false;
				result = dlg.ShowDialog();
			}
			// Only a confirmed choice rebuilds the tree, so node texts and descriptions are read
			// again in the new language; a cancelled dialog leaves the tree and the selection as
			// they were.
			if (result == DialogResult.OK)
			{
				ReloadTreeView();
			}
		}

		/// <summary>
		/// Keeps the selection across a rebuild by recording the index path from the selected node
		/// up to its root and replaying it on the new tree, which has the same shape with new
		/// texts. For example, with Groups selected (child 0 of Grouping, which is child 1 of
		/// Reports, which is top-level node 0) the list is [0, 1, 0]; after InitTree the walk takes
		/// Nodes[0], then its Nodes[1], then that node's Nodes[0].
		/// </summary>
		private void ReloadTreeView()
		{
			// BeginUpdate keeps the tree from repainting while it is cleared and refilled.
			reportList.BeginUpdate();
			TreeNode selected = reportList.SelectedNode;
			List<int> list = new List<int>();
			while (selected != null)
			{
				list.Add(selected.Index);
				selected = selected.Parent;
			}
			InitTree();
			// An empty list means nothing was selected; selected then stays null and the selection
			// is cleared below.
			if (list.Count > 0)
			{
				// The top-level index is the last one recorded, because the walk above went upward
				// from the selected node.
				selected = reportList.Nodes[list[list.Count - 1]];
			}
			// The remaining indices are replayed from the root side down to the old selection.
			for (int i = list.Count - 2; i >= 0; i--)
			{
				selected = selected.Nodes[list[i]];
			}
			// The selection is set after EndUpdate, and the change raises AfterSelect, which
			// rebuilds the pages for the new node since its old control was disposed with the old
			// tree.
			reportList.EndUpdate();
			reportList.SelectedNode = selected;
		}

		/// <summary>
		/// Builds the tree after OnLoad has settled the language, then selects the first top-level
		/// node, the Reports folder; that selection raises AfterSelect, so the window opens with
		/// the folder panel shown.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			InitTree();
			reportList.SelectedNode = reportList.Nodes[0];
		}

		private void InitTree()
		{
			// Cached controls are disposed before the nodes go, because clearing the tree drops
			// the tags that hold them; _selectableNodes is cleared too, so the Next/Previous
			// sequence is rebuilt from scratch.
			DisposeSampleControls(reportList.Nodes);
			_selectableNodes.Clear();
			reportList.Nodes.Clear();
			// Top-level Reports folder; every section and sample below, up to the Master Report
			// sample, is a child of it.
			TreeNode root = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Reports", "Reports"), null, null, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "ReportsDescription", "The examples of the SharpShooter Reports use. They demonstrate the most popular techniques of reports construction and data presentations."));

			// Sections are folders added with the short AddNode form; each sample passes its
			// control type, its description and the file names of its code and description pages,
			// which ShowCodePage and ShowDescriptionPage later resolve against the HTML samples
			// path.
			TreeNode simpleReports = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SimpleReports", "Simple reports"), null, root, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SimpleReportsDescription", "This section includes reports which are very easy to grasp. If you are a novice user of SharpShooter Reports it is highly recommended to explore these examples carefully."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "List", "List"), typeof(ListReportControl), simpleReports,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "ListDescription", "It is a very simple report that demonstrates how to build a report which includes a list of some data."),
				NodeType.Sample, "List_code.html", "List_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Multicolumn", "Multicolumn"), typeof(MultiColumnReportControl), simpleReports,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Multicolumn Description", "This example demonstrates how to create a multicolumn report. Realization notes: please pay attention to the ColumnsCount property of the dataBand1."),
				NodeType.Sample, "MultiColumn_code.html", "MultiColumn_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Without bands", "Without bands"), typeof(WithoutBandReportControl), simpleReports,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Without bandsDescription", "Report template can consist of only TextBoxes or other simple report controls. It's not necessary to include complicated controls in your report if it's a very simple one."),
				NodeType.Sample, "WithoutBand_code.html", "WithoutBand_desc.html");

			// Second section under Reports; the parent variable decides where each following
			// sample lands.
			TreeNode grouping = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Grouping", "Grouping"), null, root, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "GroupingDescription", "This section includes examples which show how to group data in reports."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Groups", "Groups"), typeof(GroupsReportControl), grouping,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "GroupsDescription", "This example demonstrates a list of customers grouped by the first letter of a company name. Realization notes: please pay attention to the GroupExpression property of the groupBand1. To fill the 'Content tree', the corresponding expression was bound to the Bookmark property of textBox3."),
				NodeType.Sample, "Grouping_code.html", "Grouping_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "NestedGroups", "Nested groups"), typeof(NestedGroupsReportControl), grouping,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "NestedGroupsDescription", "In this example, the customers were grouped by Country and Region, and then by City. Realization notes: please pay attention to the GroupExpression and the Order properties of the groupBand1 and groupBand2 controls."),
				NodeType.Sample, "NestedGroups_code.html", "NestedGroups_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "GroupAggregates", "Group aggregates"), typeof(GroupAggregatesReportControl), grouping,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "GroupAggregatesDescription", "This example demonstrates how to use the aggregate functions. Please, keep in mind that you can use the aggregated values before or after of the detailed values. For example, sums of orders which relate to an employee and a company are displayed before they have been detailed. But a sum total is displayed after all details. Realization notes: Totals' collection of the dataBand1 consists of several aggregates that allow calculating the needed sums. To get the aggregated value you need to call the GetTotal() method."),
				NodeType.Sample, "GroupAggregates_code.html", "GroupAggregates_desc.html");

			TreeNode masterdetail = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail", "Master-Detail"), null, root, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detaildescription", "This section includes examples that demonstrate how to create master-detail reports. It is the most widely-used way of data presentation."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail", "Master-Detail"), typeof(MasterDetailReportControl), masterdetail,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-DetailDescription", "In this report, all customers are listed and for every customer a list of orders is displayed. Realization notes: All that you need to obtain such a result is to set the DataSource property of the dataBand1 to the 'Customers' value and set the DataSource property of the dataBand2 to the 'Customers.CustomersOrders' value."),
				NodeType.Sample, "MasterDetail_code.html", "MasterDetail_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail-Subdetail", "Master-Detail-Subdetail"), typeof(MasterDetailSubDetailReportControl), masterdetail,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail-Subdetail Description", "This report demonstrates that the level of detail can be greater than unity. All customers are grouped by their orders in this report. At the same time, all orders are grouped by their items."),
				NodeType.Sample, "MasterDetailSubDetail_code.html", "MasterDetailSubDetail_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail-Groups", "Master-Detail-Groups"), typeof(MasterDetailGroupsReportControl), masterdetail,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail-SubdetailDescription", "This report demonstrates that the data in your reports can be grouped on any level of detail. In this report, the customer's orders are grouped by years of an order date."),
				NodeType.Sample, "MasterDetailGroups_code.html", "MasterDetailGroups_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-2Details", "Master- 2 Details"), typeof(Master2DetailsReportControl), masterdetail,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-2DetailsDescription", "In this report, every country is detailed by employees and customers. Such level of detail is possible because several details tables can have a master table."),
				NodeType.Sample, "Master2Details_code.html", "Master2Details_desc.html");

			TreeNode specialFeatures = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SpecialFeatures", "Special features"), null, root, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "SpecialFeaturesDescription", "This section includes examples demonstrating some special features which can be useful in your reports."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "TheUseOfTwoPagesTemplate", "The use of two pages template"), typeof(Using2PagesTemplateControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "TheUseOfTwoPagesTemplateDescription", "The template of this report consists of 2 pages. The first page is a cover page and all data of a report are displayed starting from the second page. Notes: your template can include a lot of pages."),
				NodeType.Sample, "TheUseOfTwoPagesTemplate_code.html", "TheUseOfTwoPagesTemplate_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Labels", "Labels"), typeof(LabelsReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "LabelsDescription", "Labels on products are widely-used in our every-day live. In this report, you can see labels for products that contain EAN13 bar codes. Notes: Other kinds of barcodes can be found in Report controls -> Basic -> Bar codes sample."),
				NodeType.Sample, "Labels_code.html", "Labels_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Hyperlinks & bookmarks", "Hyperlinks & bookmarks"), typeof(BookmarksAndHyperlinksReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Hyperlinks & bookmarksDescription", "The use of hyperlinks and bookmarks allow you to create reports with navigation functionality. Hyperlinks enable you to call external programs, create link to the Internet resources, etc. In addition, clicks on hyperlinks can be dispatched by your program code outside the report that gives you a wide spectrum of abilities. The use of bookmarks allows moving between different parts of your report very fast."),
				NodeType.Sample, "BookmarksAndHyperlinks_code.html", "BookmarksAndHyperlinks_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Shrink-Grow", "Shrink-Grow"), typeof(ShrinkGrowReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Shrink-GrowDescription", "Variations of the CanShrink and CanGrow properties allow you to display data of different sizes in one control. For example, in this report size of the 'Notes' field is not foregone, but all data are displayed correctly. Realization notes: please pay attention to the CanGrow and CanShrink properties of the textBox1, detail2 and dataBand1 controls."),
				NodeType.Sample, "ShrinkGrow_code.html", "ShrinkGrow_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Precise positioning", "Precise positioning"), typeof(InvoiceSampleReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "PrecisePositioningDescription", "It is often necessary to create report with precisely positioned data. To obtain this result you can handle the GridStep property of the Document object of a report. For example, in this report, the GridStep property is set to 0.1 cm. In addition, you can switch the 'Snap to grid' button to OFF. That allows moving controls in a report template without snapping to a grid."),
				NodeType.Sample, "InvoiceSample_code.html", "InvoiceSample_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Watermarks", "Watermarks"), typeof(WatermarksReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "WatermarksDescription", "If you need to display some data in the background of the main report data, you may use the PageOverlay control. Report controls placed on the PageOverlay control will be displayed in the background of the page."),
				NodeType.Sample, "Watermarks_code.html", "Watermarks_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Business cards", "Business cards"), typeof(AdvancedTextReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Business cardsDescription", "This example demonstrates that it's very easy to create a report with different kinds of data: simple and formatted text, pictures, etc "),
				NodeType.Sample, "BusinessCards_code.html", "BusinessCards_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "PageFootersHeadersEvenOdd", "Page Footers & Headers (even\\odd)"), typeof(PageHeadersAndFootersReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "PageFootersHeadersEvenOddDescription", "It is often necessary to show some data (for example, page footers and headers) in different locations depending on a condition if the current page is even or odd."),
				NodeType.Sample, "PageHeadersAndFooters_code.html", "PageHeadersAndFooters_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Side-By-Side", "Side-By-Side"), typeof(SideBySideReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Side-By-SideDescription", "To display data from different data sources in one DataBand you can use the SideBySide control. For example, in this report, the contact information of each supplier is displayed in the left side of the page. And the list of products delivered by this supplier is displayed on the right side of the page. "),
				NodeType.Sample, "SideBySide_code.html", "SideBySide_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Cross-tab report", "Cross-tab report"), typeof(CrossTableReportControl), specialFeatures,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Cross-tab reportDescription", "To display data in one detail control several times you can use the CrossBand control. Realization notes: To determine how many times the CrossBand control is displayed in a parent Detail control, please use the InstanceCount property."),
				NodeType.Sample, "CrossTable_code.html", "CrossTable_desc.html");


			// This sample hangs directly under Reports with no section folder of its own.
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master Report", "Master Report"), typeof(Master1ReportControl), root,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "MasterReportDescription", "A report template can have a Master report. This means that this report content is inserted into the Master report. The final report will include the report content as well as the Master report content. This concept replaces Visual Inheritance of reports. Realization notes: please, pay attention to the MasterReport property of a child template and to the ReportName property of the inlineReportSlot2."),
				NodeType.Sample, "MasterReport_code.html", "MasterReport_desc.html");

			TreeNode subreports = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sub-reports", "Sub-reports"), null, root, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sub-reportsDescription", "This section includes examples demonstrating the use of the SubReport mechanism."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "The use of sub-reports", "The use of sub-reports"), typeof(TwoSubReportsReportControl), subreports,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "The use of sub-reportsDescription", "This sample demonstrates how you can divide your report content into several templates which are rendered together. A report template can include several SubReport controls which refer to other report templates."),
				NodeType.Sample, "TheUseSubReport_code.html", "TheUseSubReport_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail with sub-reports", "Master-Detail with sub-reports"), typeof(MasterDetailsWithSubreportsControl), subreports,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Master-Detail with sub-reportsDescription", "You may use the Subreports functionality to implement the Master-Detail mechanism. For example, in this report, the information on customers and their orders is outputted by using 2 subreports. "),
				NodeType.Sample, "MasterDetailsWithSubreports_code.html", "MasterDetailsWithSubreports_desc.html");

			TreeNode olap = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "OLAP Reports", "OLAP Reports"), null, root, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "OLAP ReportsDescription", "This section includes samples demonstrating the use OLAP technology in SharpShooter Reports."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales by Country", "Sales by Country"), typeof(SalesByCountryReportControl), olap,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales by Country Description", "This report is a simple demonstration of OLAP functionality. Company sales are grouped by years and months and by countries at the same time. Realization notes: to implement OLAP functionality into reports, please use the PivotTable control."),
				NodeType.Sample, "SalesByCountry_code.html", "SalesByCountry_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales detailed report", "Sales detailed report"), typeof(SalesDetailedReportControl), olap,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales detailed reportDescription", "This report is more detailed than a previous one. Realization notes: to obtain such a result two additional collections of the X dimension field (City and the Company Name) were added."),
				NodeType.Sample, "SalesDetailedReport_code.html", "SalesDetailedReport_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales by Employee", "Sales by Employee"), typeof(SalesDetailed2ReportControl), olap,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales by Employee Description", "Facts fields quantity may be greater than unity. In this report, there are 2 facts fields: Sales and % from the sum total. Realization notes: you should just add a new facts field with an Expression same to the Expression of Sales facts field and set the ShowPercent property of this new field to true."),
				NodeType.Sample, "SalesByEmployee_code.html", "SalesByEmployee_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales by Product", "Sales by Product"), typeof(SalesByProductReportControl), olap,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Sales by ProductDescription", "This OLAP report includes only X dimension and facts fields. Sometimes it can be useful. For example, in this report, it is clearly shown that all sales are grouped by products categories and products."),
				NodeType.Sample, "SalesByProduct_code.html", "SalesByProduct_desc.html");

			// A null parent makes Report controls a second top-level node beside Reports, and the
			// following sections are top-level as well.
			TreeNode reportControls = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Report controls", "Report controls"), null, null, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Report controlsDescription", "This section includes samples which demonstrate the use of some basic controls. In addition, it includes sample reports with Charts and Instruments."));
			TreeNode basic = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Basic", "Basic"), null, reportControls, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "BasicDescription", "This section includes samples which demonstrate the use of some basic controls."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Text", "Text"), typeof(TextReportControl), basic,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "TextDescription", "The TextBox control is the simplest and at the same time the most widely-used control."),
				NodeType.Sample, "Text_code.html", "Text_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Bar codes", "Bar codes"), typeof(BarCodesReportControl), basic,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Bar codesDescription", "SharpShooter Reports includes the BarCode control that implements a lot of bar codes standards."),
				NodeType.Sample, "BarCodes_code.html", "BarCodes_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Pictures", "Pictures"), typeof(PicturesReportControl), basic,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "PicturesDescription", "It is very easy to insert a picture in a report. All you need is to drag the Picture control into your report template. A picture may be loaded from a file or from different data sources by using the binding mechanism. For example, in this report, all photos of employees were taken from the Photo field of the Employee table."),
				NodeType.Sample, "Pictures_code.html", "Pictures_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Shapes", "Shapes"), typeof(ShapesReportControl), basic,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "ShapesDescription", "To diversify your reports your can use the Shape controls."),
				NodeType.Sample, "Shape_code.html", "Shape_desc.html");

			TreeNode charts = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Charts", "Charts"), null, reportControls, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "ChartsDescription", "This section includes samples demonstrating the use of Charts 0in your reports."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Chart types", "Chart types"), typeof(ChartTypesReportControl), charts,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Chart typesDescription", "This sample demonstrates the available chart types. For more information on Charts, please click the link below and run SharpShooter Charts samples center."),
				NodeType.Sample, "Chart_types_code.html", "Chart_types_desc.html");
			// Shares the code and description pages of Chart types, so both samples show the same
			// HTML.
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "More chart types", "More chart types"), typeof(MoreChartTypesReportControl), charts,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "More chart types Description", "This report includes some complicated charts which can be useful in your reports."),
				NodeType.Sample, "Chart_types_code.html", "Chart_types_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Chart on DataBand", "Chart on DataBand"), typeof(ChartOnDataBandReportControl), charts,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Chart on DataBand description", "Charts can easily use the report's data sources as their own data sources. For example, in this report, each Chart control displays prices of the products of one category."),
				NodeType.Sample, "ChartOnDataBand_code.html", "ChartOnDataBand_desc.html");

			TreeNode instrumentation = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Instruments", "Gauges & Widgets"), null, reportControls, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "InstrumentsDescription", "This section includes samples which demonstrate the use of Instruments in your reports."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Instruments types", "Instruments types"), typeof(InstrumentationTypesControl), instrumentation,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Instruments types Description", "This sample demonstrates the available Instruments types. For more information on Instruments available, please click the link below to run SharpShooter Gauges samples center."),
				NodeType.Sample, "InstrumentTypes_code.html", "InstrumentTypes_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Instruments on DataBand", "Instruments on DataBand"), typeof(InstrumentOnDataBandControl), instrumentation,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Instruments on DataBand Description", "Widgets can easily use data sources of the report as their own data sources. For example, in this report, each Widget controls displays percentage of the discount from the sum total."),
				NodeType.Sample, "InstrumentOnDataBand_code.html", "InstrumentOnDataBand_desc.html");

			// Placed straight under Report controls, after its three subfolders.
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom report controls", "Custom report controls"), typeof(CustomReportControlReportControl), reportControls,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom report controls Description", "This example demonstrates how to add custom controls to a set of standard SharpShooter Reports controls. In this example, there was added a BoolReportControl that can display the True and False Boolean values in a report."),
				NodeType.Sample, "CustomReportControl_code.html", "CustomReportControl_desc.html");

			// Its Document Data Sources subfolder is added after the six direct samples, so it
			// comes last among this folder's children and in navigation order.
			TreeNode dataSources = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Data Sources", "Data Sources"), null, null, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DataSourcesDescription", "This section includes samples which demonstrate the use of different data sources in reports."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "ADO.NET", "ADO.NET"), typeof(ADOReportControl), dataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "ADO.NETDescription", "This sample demonstrates the use of the untyped DataSet as a data source. The DataSet includes two tables: Books & Authors and the relation between them."),
				NodeType.Sample, "ADO_code.html", "ADO_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Business objects", "Business objects"), typeof(BusinessObjectReportControl), dataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Business objects Description", "Business logic objects of your application can be also used as a data source for your reports. In this example, it is an orders collection (a class that was inherited from the System.Collections.CollectionBase). Each order includes the following information (a basic set of data): number, date, sum, information on a customer and employee, and the information on a customer and an employee is also realized here through business objects."),
				NodeType.Sample, "BusinessObject_code.html", "BusinessObject_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Unbound", "Unbound"), typeof(UnBoundReportControl), dataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Business objectsDescription", "This example demonstrates the ability to create a report without any data sources. Realization notes: please pay attention to the InstanceCount property of the dataBand1 and dataBand2."),
				NodeType.Sample, "UnBound_code.html", "UnBound_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "XML", "XML"), typeof(XMLReportControl), dataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "XMLDescription", "This example demonstrates the use of the XML document as a data source. Realization notes: Please pay attention to the fact that the GarteTo.Reporting.Data.XmlDataSource object, which is added to the data sources from application, is used as the data source."),
				NodeType.Sample, "XML_code.html", "XML_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Getting data from script", "Getting data from script"), typeof(DataFromScriptReportControl), dataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Getting data from script Description", "In this example, the report data are prepared in the GenerateScript of the Document: a table is created, filled with data and added to the Data Sources list of the report."),
				NodeType.Sample, "GettingDataFromScript_code.html", "GettingDataFromScript_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom Type", "Custom Type"), typeof(CustomTypeDescriptorReportControl), dataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom Type Descriptor", "In this example, in order to dynamically create the properties list, the inheritance from the ICustomTypeDescriptor is used."),
				NodeType.Sample, "CustomTypeDescriptor_code.html", "CustomTypeDescriptor_desc.html");

			TreeNode documentDataSources = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumnetDataSources", "Document Data Sources"), null, dataSources, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumnetDataSourcesDescription", "This section includes samples which demonstrates the use of the data sources which are set in the report template."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentSQLDataSource", "Document SQL Data Source"), typeof(DocumentSqlDataSourceControl), documentDataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentSQLDataSourceDescription", "This example demonstrates the use of the data source which id set in the document template.Realization notes: Please pay attention to the Document.DataSources property. "),
				NodeType.Sample, "DocumentSqlDataSource_code.html", "DocumentSqlDataSource_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentXMLDataSource", "Document XML Data Source"), typeof(DocumentXmlDataSourceControl), documentDataSources,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "DocumentXMLDataSourceDescription", "This example demonstrates the use of the XML data source which is set in the document template.Realization notes: Please pay attention to the Document.DataSources property."),
				NodeType.Sample, "DocumentXmlDataSource_code.html", "DocumentXmlDataSource_desc.html");

			TreeNode script_and_binding = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Scripting & binding", "Scripting & binding"), null, null, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Scripting & binding Description", "This section includes samples which demonstrate the use of scripts in your reports."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Odd/Even lines highlighting", "Odd/Even lines highlighting"), typeof(OddLinesReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Scripting & binding  Description", "Odd/Even lines highlighting is often used to improve appearance and understanding of the report data. Realization notes: please, pay attention to the binding for the StyleName property of the detail2 control."),
				NodeType.Sample, "OddEvenLinesHighlighting_code.html", "OddEvenLinesHighlighting_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Selection by color", "Selection by color"), typeof(SelectionByColorReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Selection by color Description", "It is often needed to highlight the report data with the color, or any other way, depending on some condition. Realization notes: please, pay attention to the binding for the StyleName property of the detail2 control."),
				NodeType.Sample, "SelectionByColor_code.html", "SelectionByColor_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Location changing", "Location changing"), typeof(LocationChangingReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Location changing Description", "By using the binding mechanism it is also possible to change location of some controls. For example, in this report, two TextBox controls change their place depending on the line number and take the shape of a dial."),
				NodeType.Sample, "LocationChanging_code.html", "LocationChanging_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Manual build (Directory tree)", "Manual build (Directory tree)"), typeof(DirectoryTreeReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Manual build (Directory tree) Description", "In this example, a report includes the directory tree with the included files. Realization notes: please pay attention to the CommonScript of Document, ManualBuildScript of the page1 and the Value of the textBox1."),
				NodeType.Sample, "ManualBuild_code.html", "ManualBuild_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Dialog creation in script", "Dialog creation in script"), typeof(CreatingDialogInScriptReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Dialog creation in script Description", "This report demonstrates an example of the dialog box creation and the report is filled with data as a consequence of that dialog box execution. Notes: a dialog box is created by the GenerateScript property of the Document."),
				NodeType.Sample, "CreatingDialogInScript_code.html", "CreatingDialogInScript_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Columns selection", "Columns selection"), typeof(ColumnsSelectingReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Columns selection Description", "In this example, the columns being displayed in a report are selected in the external form. User's choice is taken into account while report preparing."),
				NodeType.Sample, "ColumnsSelecting_code.html", "ColumnsSelecting_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Data management", "Data management"), typeof(DataManagingReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Data management Description", "This example demonstrates the ability to manage data sorting and filtering in a report using internal mechanisms of the DataBand control."),
				NodeType.Sample, "DataManagement_code.html", "DataManagement_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Wizard / manual report template building", "Wizard / manual report template building"), typeof(BuildTemplateInCodeReportControl), script_and_binding,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Wizard / manual report template building Description", "Report template building is possible not only by using a visual designer but programmatically. Moreover, you can build a report template using the wizard as well as manually."),
				NodeType.Sample, "BuildTemplateInCode_code.html", "BuildTemplateInCode_desc.html");

			TreeNode usingNode = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Using", "Using"), null, null, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Using Description", "This section includes samples which demonstrate the use of different SharpShooter Reports components such as ReportDisigner, ReportViewer, etc. In addition, there are samples demonstrating the use of localization and parameters techniques."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "End User Designer", "End User Designer"), typeof(EndUserDisignerReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "End User Designer Description", "This example demonstrates how to easily run a report template designer."),
				NodeType.Sample, "EndUserReportDesigner_code.html", "EndUserReportDesigner_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom Viewer", "Custom Viewer"), typeof(CustomViewerReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom Viewer Description", "This example demonstrates that: the Toolbar of the ReportViewer control can be easily customized; the standard Toolbar can be easily replaced by custom one."),
				NodeType.Sample, "CustomViewer_code.html", "CustomViewer_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom End User Designer", "Custom End User Designer"), typeof(CustomDesignerReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Custom End User Designer Description", "SharpShooter Reports delivery package includes such components as the ReportDesigner, the DesignerToolbar and some others. By using these components you can easily construct a custom End User Designer."),
				NodeType.Sample, "CustomDesigner_code.html", "CustomDesigner_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Live Report", "Live Report"), typeof(LiveReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Live Report Description", "This example demonstrates reports interactivity. In this report, you can click, for example, on any customer and get more detailed information on this customer."),
				NodeType.Sample, "LiveReport_code.html", "LiveReport_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Parameters", "Parameters"), typeof(ParametersReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Parameters Description", "The use of parameters in a report is vital for any complex report creation. Realization notes: 1. First, add the needed parameters to the Parameters collection. 2. To get a parameter value in a report, please use the GetParameter() function. 3. To pass a parameter to a report, please subscribe to the GetReportParameter event of the ReportManager or the ReportSlot components."),
				NodeType.Sample, "Parameters_code.html", "Parameters_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Localization", "Localization"), typeof(LocalizationReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Localization Description", "Localization of all components included into the SharpShooter Reports delivery package can be programmatically changed. This example demonstrates how you can see the current localization and change it to any other available localization."),
				NodeType.Sample, "Localization_code.html", "Localization_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Switching StyleSheets", "Switching StyleSheets"), typeof(StyleSheetReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Switching StyleSheets Description", "One and the same report can have various appearances depending on the style applied. You can keep a variety of styles in external files and switch to any of these styles as you go."),
				NodeType.Sample, "StyleSheet_code.html", "StyleSheet_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Hosting application", "Hosting application"), typeof(HostingApplicationReportControl), usingNode,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Hosting application Description", "You can refer to any loaded dlls as well as to the application itself from the report scripts. In this example, a function from the main form of the ReportSharpShooterSamplesCenter.exe application is called to display the message."),
				NodeType.Sample, "HostingApplication_code.html", "HostingApplication_desc.html");

			TreeNode output = AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Output", "Output"), null, null, Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "OutputDescription", "This section includes samples demonstrating presentation models of a final report: from report export to the Excel format to printing-out and Web."));
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Windows Forms Viewer", "Windows Forms Viewer"), typeof(WindowsFormViewerReportControl), output,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Windows Forms Viewer Description", "The Windows Forms Viewer is the simplest way to print a report on a screen. To display a report a separate window is created."),
				NodeType.Sample, "WindowsFormViewer_code.html", "WindowsFormViewer_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Web forms viewer", "Web forms viewer"), typeof(WebViewerReportControl), output,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Web forms viewer Description", "By using the SharpShooterWebViewer control you can easily display your report on a Web form."),
				NodeType.Sample, "WebFormsViewer_code.html", "WebFormsViewer_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Java Script viewer", "JavaScript viewer"), typeof(JavaScriptViewerReportControl), output,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "JavaScript viewer Description", "JavaScript web viewer can be easily integrated in any web sites and web pages, including MS MVC and ASP.NET apps."),
				NodeType.Sample, "JavaScriptViewer_code.html", "JavaScriptViewer_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Silverlight viewer", "Silverlight viewer"), typeof(SilverlightViewerReportControl), output,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Silverlight viewer Description", "Silverlight viewer allows you to use report viewer in Silverlight applications."),
				NodeType.Sample, "SilverlightViewer_code.html", "SilverlightViewer_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Print", "Print"), typeof(PrintReportControl), output,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Print Description", "To display output data on a printer programmatically, please use the GarteTo.Reporting.Components.ReportPrintDocument component. The print-out is possible with the dialog box as well as without it."),
				NodeType.Sample, "Print_code.html", "Print_desc.html");
			AddNode(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Exports", "Exports"), typeof(ExportsReportControl), output,
				Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Exports Description", "SharpShooter Reports supports export of final reports to different formats: Excel, PDF, HTML, RTF, JPG and others (13 formats). To export a report to some format, you should use the corresponding export filter. For example, to export a document to PDF, just call the pdfExportFilter.Export(...) function."),
				NodeType.Sample, "Exports_code.html", "Exports_desc.html");

			// Optional addition assemblies are appended as further top-level folders after the
			// built-in sections, so their samples join the end of the Next/Previous sequence.
			LoadSCAdditions();

			// Everything starts expanded, matching the opened-folder icons set in AddNode.
			reportList.ExpandAll();
		}

		/// <summary>
		/// Called from RegisterExportFilters during construction, before the tree exists.
		/// </summary>
		private void LoadOpenXMLExportFilter()
		{
			LoadExportSCAddition("ExcelExportFilter", "GarteTo.Reporting.Export.OpenXML.dll");
		}

		/// <summary>
		/// Loads an optional assembly from the executable's folder and instantiates every type
		/// whose simple name equals exportFilterName, through its parameterless constructor. A
		/// missing file returns at once; BadImageFormatException, raised for an assembly this
		/// runtime cannot load, is logged as a warning; any other exception, including failures
		/// while listing or constructing types, is swallowed so startup goes on without that
		/// filter.
		/// </summary>
		private void LoadExportSCAddition(string exportFilterName, string dllName)
		{
			string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), dllName);

			if (!File.Exists(path))
				return;

			try
			{
				// LoadFile loads exactly the file at this path.
				Assembly asm = Assembly.LoadFile(path);
				// Only the simple type name is compared, so the namespace is ignored and more than
				// one matching type would each be created.
				foreach (Type type in asm.GetTypes())
					if (type.Name == exportFilterName)
						Activator.CreateInstance(type);
			}
			catch (BadImageFormatException)
			{
				// Only this failure is logged; the empty catch below hides all others.
				Logger.WriteWarning(".net framework 3.5 requied");
			}
			catch
			{ }
		}

		/// <summary>
		/// Each addition becomes one top-level folder titled with a localized name; a missing
		/// assembly adds nothing.
		/// </summary>
		private void LoadSCAdditions()
		{
			LoadSCAddition(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "MSCharts", "MicrosoftCharts"), "GarteTo.Examples.RSS.MSChart.dll");
			LoadSCAddition(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "WPF", "WPF"), "GarteTo.Examples.RSS.WPF.dll");
		}

		/// <summary>
		/// Returns a new instance of the first type whose simple name matches, or null when no type
		/// matches or the match does not implement ISamplesCenterAdditionManager, because of the as
		/// cast.
		/// </summary>
		private ISamplesCenterAdditionManager GetManager(Assembly assembly)
		{
			foreach (Type type in assembly.GetTypes())
				if (type.Name == "SamplesCenterAdditionManager")
					return Activator.CreateInstance(type) as ISamplesCenterAdditionManager;
			return null;
		}

		/// <summary>
		/// Loads an optional addition assembly from beside the executable and grafts the tree its
		/// manager returns under a new top-level folder. The folder is added before the subtree is
		/// built, so if anything fails afterwards the folder and any nodes added so far stay in the
		/// tree while the catch-all swallows the exception.
		/// </summary>
		private void LoadSCAddition(string nodeName, string dllName)
		{
			string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), dllName);

			if (!File.Exists(path))
				return;

			try
			{
				Assembly asm = Assembly.LoadFile(path);
				ISamplesCenterAdditionManager manager = GetManager(asm);
				TreeNode ndAddition = AddNode(nodeName, null, null, "", NodeType.Folder, "", "");
				BuildInTree(ndAddition, manager.GetTreeStructure());
			}
			catch (BadImageFormatException)
			{
				// An assembly that cannot be loaded still gets a top-level node, typed as a folder
				// but carrying the FrameworkRequired control, which ShowSamplePage shows when the
				// node is selected.
				AddNode(nodeName, typeof(ReportSharpShooterSamplesCenter.Controls.FrameworkRequired), null, "", NodeType.Folder, "", "");
			}
			catch
			{ }
		}

		/// <summary>
		/// Walks the folder's children in order and recursively: a Folder child becomes a folder
		/// node whose own children go under it, any other child is read as an Item and becomes a
		/// sample node with its control type, description and HTML page names. Because a subfolder
		/// is finished before the next sibling, samples enter _selectableNodes in depth-first
		/// order.
		/// </summary>
		private void BuildInTree(TreeNode node, Folder folder)
		{
			for (int i = 0; i < folder.Children.Count; i++)
			{
				if (folder.Children[i] is Folder)
				{
					Folder folderInternal = folder.Children[i] as Folder;
					TreeNode ndFolder = AddNode(folderInternal.Name, null, node, "", NodeType.Folder, "", "");
					BuildInTree(ndFolder, folderInternal);
				}
				else
				{
					Item itemInternal = folder.Children[i] as Item;
					AddNode(itemInternal.Name, itemInternal.ControlType, node, itemInternal.Description, NodeType.Sample,
						itemInternal.HTMLCodePage, itemInternal.HTMLDescriptionPage);
				}
			}
		}

		/// <summary>  
		/// Gets the string.
		/// </summary>
		/// <returns></returns>
		public static string GetString()
		{
			// Builds a greeting from the executable's file name, for example "Hello from App.exe";
			// being public and static, it can be reached through the type alone, without a form
			// instance.
			return "Hello from " + Path.GetFileName(Application.ExecutablePath);
		}

		/// <summary>
		/// Fills the right side for the newly selected node. The wait cursor is reset in finally,
		/// so it comes back even if building or rendering a sample throws.
		/// </summary>
		private void reportList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if (e.Node != null)
				{
					SampleTag tag = e.Node.Tag as SampleTag;

					// The code page is handled before the description page and the sample page,
					// and each one that is shown also becomes the selected tab, so the last
					// visible one wins: a sample ends on its sample page, while a built-in folder,
					// whose page names are null, leaves both HTML pages hidden.
					ShowCodePage(tag);
					ShowDescriptionPage(tag);

					// The text under the pages comes straight from the tag, so a folder shows its
					// section description here.
					descriptionLabel.Text = tag.Description;
					ShowSamplePage(tag);
					// Navigation buttons are updated last, from the node's place in
					// _selectableNodes.
					SetNextPreviousButtonState(e.Node);
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Sample nodes in the order AddNode created them; folders are never added, so their
		/// IndexOf is -1. InitTree clears and refills it together with the tree.
		/// </summary>
		private List<TreeNode> _selectableNodes = new List<TreeNode>();

		/// <summary>
		/// Enables Previous only from the second sample on and Next only before the last one; a
		/// node not in the list disables both. With three samples, index 0 gives Previous off and
		/// Next on, index 1 gives both on, index 2 gives Previous on and Next off, and a folder
		/// (-1) gives both off.
		/// </summary>
		private void SetNextPreviousButtonState(TreeNode node)
		{
			int nodeIndex = _selectableNodes.IndexOf(node);
			tabPanel.Button.PreviousButtonDisplay = (nodeIndex == -1 || nodeIndex < 1) ? ButtonDisplay.ShowDisabled : ButtonDisplay.ShowEnabled;
			tabPanel.Button.NextButtonDisplay = (nodeIndex == -1 || nodeIndex >= (_selectableNodes.Count - 1)) ? ButtonDisplay.ShowDisabled : ButtonDisplay.ShowEnabled;
		}

		/// <summary>
		/// A tag with a control type gets its control built on first use and cached in the tag; a
		/// folder gets a generic UsingSamplesCenter panel instead. hostPanel holds at most one
		/// child, which is swapped for the new control.
		/// </summary>
		private void ShowSamplePage(SampleTag tag)
		{
			// Only a shown IReportControl sets the active slot again below.
			activeReportSlot = null;
			// For a sample, the sample page is made visible and selected before the possibly slow
			// creation below.
			if (tag.ControlType != null)
			{
				samplePage.Visible = true;
				tabPanel.SelectedPage = samplePage;
				Control ctrl = tag.Control;
				if (ctrl == null)
				{
					// The window caption serves as a progress display during creation and is set
					// back to this saved text afterwards.
					string caption = Text;
					Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CreatingNewControl", "Creating new control...");
					// The control type needs a public parameterless constructor.
					ctrl = Activator.CreateInstance(tag.ControlType) as Control;
					// A report control is given its data first and only then asked for its slot,
					// which RenderReport prepares right away; a plain control skips both and
					// leaves activeReportSlot null.
					if (ctrl is IReportControl)
					{
						Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "PreparingDataForReport", "Preparing data for report...");
						(ctrl as IReportControl).PrepareData();
						Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "Rendering", "Rendering...");
						activeReportSlot = (ctrl as IReportControl).GetReportSlot();
						RenderReport();
					}

					Text = caption;
					ctrl.Dock = DockStyle.Fill;
					// Caching the control in the tag means later selections skip construction,
					// data preparation and rendering.
					tag.Control = ctrl;
				}
				else if (ctrl is IReportControl)
				{
					// A cached report control hands back its slot again; it is rendered anew only
					// when the slot holds no document, so switching back to a sample does not
					// render it twice.
					activeReportSlot = (ctrl as IReportControl).GetReportSlot();
					if (activeReportSlot != null && activeReportSlot.Document == null)
						RenderReport();
				}

				// Comparing with the current child avoids removing and re-adding the control when
				// the same sample is selected again.
				Control curCtrl = null;
				if (hostPanel.Controls.Count > 0)
					curCtrl = hostPanel.Controls[0];
				if (curCtrl != ctrl)
				{
					// Removing does not dispose a sample control. It stays cached in its tag for the
					// next selection; the generic panel is made anew for each folder.
					if (curCtrl != null)
						hostPanel.Controls.Remove(curCtrl);
					if (curCtrl is UsingSamplesCenter)
						curCtrl.Dispose();

					// The control fills the panel through the Dock set when it was created.
					hostPanel.Controls.Add(ctrl);
				}
			}
			else
			{
				// A folder selection only replaces a sample control; when a generic panel is
				// already shown it stays, so moving from folder to folder creates no new panel.
				if (hostPanel.Controls.Count > 0)
				{
					// An exact type comparison, not an is test, decides whether the shown panel is
					// kept.
					if (hostPanel.Controls[0].GetType() == typeof(UsingSamplesCenter))
						return;
					// The sample control removed here is not disposed; it stays cached in its
					// node's tag.
					hostPanel.Controls.RemoveAt(0);
				}

				// A fresh panel is created for each switch from a sample to a folder and docked to
				// fill the sample page.
				UsingSamplesCenter ctrl = new UsingSamplesCenter();
				hostPanel.Controls.Add(ctrl);
				ctrl.Dock = DockStyle.Fill;
			}
		}

		/// <summary>
		/// Disposes the sample controls cached in the tags of these nodes and their children; a
		/// shown one leaves hostPanel with it.
		/// </summary>
		private void DisposeSampleControls(TreeNodeCollection nodes)
		{
			// Every node here comes from AddNode, so each tag is a SampleTag; the null-conditional
			// call only skips nodes whose sample was never shown.
			foreach (TreeNode node in nodes)
			{
				(node.Tag as SampleTag).Control?.Dispose();
				DisposeSampleControls(node.Nodes);
			}
		}

		/// <summary>
		/// True when the page cannot be shown: the samples path is unknown, the tag has no file
		/// name, or the file is missing. Path and name are joined by plain concatenation, so the
		/// path from GetHtmlSamplesPath has to end in a directory separator; "List_code.html" is
		/// looked up as that path followed directly by the name.
		/// </summary>
		private bool IsNotVisiblePage(string fileName)
		{
			return Utilites.GetHtmlSamplesPath() == null || fileName == null || !File.Exists(Utilites.GetHtmlSamplesPath() + fileName);
		}

		private void ShowDescriptionPage(SampleTag tag)
		{
			// A missing page hides the tab and leaves the browser on whatever it last showed.
			if (IsNotVisiblePage(tag.HtmlDescription))
			{
				descriptionPage.Visible = false;
				return;
			}
			else
				descriptionPage.Visible = true;

			// The joined path must be rooted, since the Uri is built as absolute and throws
			// otherwise.
			descriptionBrowser.Url = new Uri(Utilites.GetHtmlSamplesPath() + tag.HtmlDescription, UriKind.Absolute);

			// Selecting this tab overrides the code page chosen just before; ShowSamplePage may
			// still select the sample tab after it.
			tabPanel.SelectedPage = descriptionPage;
		}

		private void ShowCodePage(SampleTag tag)
		{
			// Handled first in AfterSelect, so its tab selection is the one most easily overridden
			// by the description and sample pages.
			if (IsNotVisiblePage(tag.HtmlCode))
			{
				codePage.Visible = false;
				return;
			}
			else
				codePage.Visible = true;

			// Same rooted-path rule as for the description page.
			codeBrowser.Url = new Uri(Utilites.GetHtmlSamplesPath() + tag.HtmlCode, UriKind.Absolute);

			tabPanel.SelectedPage = codePage;
		}

		/// <summary>
		/// Prepares the active slot with this form set as owner of the slot's manager; with no slot
		/// it does nothing.
		/// </summary>
		private void RenderReport()
		{
			if (activeReportSlot != null)
			{
				try
				{
					activeReportSlot.Manager.OwnerForm = this;
					// The handler is removed before it is added, so repeated calls on one slot,
					// from a cached control or from DesignTemplate, leave a single subscription
					// rather than piling them up.
					activeReportSlot.RenderingError -= activeReportSlot_RenderingError;
					activeReportSlot.RenderingError += activeReportSlot_RenderingError;
					activeReportSlot.Prepare();
				}
				catch (Exception exp)
				{
					// An exception from Prepare is shown here instead of reaching the tree or
					// button handler that called RenderReport.
					MessageBox.Show(exp.Message, "SharpShooter Reports", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Marks every rendering error as handled; unlike an exception from Prepare, it shows no
		/// message.
		/// </summary>
		private void activeReportSlot_RenderingError(object sender, RenderingErrorEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Closing the main form ends Application.Run; the form's Dispose then disposes every
		/// cached sample control.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Opens the link through the shell; on a Win32Exception it retries by passing the link to
		/// explorer.exe. Exceptions of other types, or from the retry, reach the button's click
		/// handler.
		/// </summary>
		private void GoToAlvoliaSite()
		{
			try
			{
				System.Diagnostics.Process.Start(GarteToLink);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				System.Diagnostics.Process.Start("explorer.exe", GarteToLink);
			}

		}

		/// <summary>
		/// Shows the current report in a separate maximized modal window, disposed when it closes;
		/// a folder or non-report sample leaves activeReportSlot null and the click does nothing.
		/// </summary>
		private void PreviewInWindowBtn_Click(object sender, EventArgs e)
		{
			if (activeReportSlot != null)
			{
				using (PreviewForm form = new PreviewForm(activeReportSlot))
				{
					form.WindowState = FormWindowState.Maximized;
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Offers the same language dialog as startup; a confirmed choice rebuilds the tree in the
		/// new language while keeping the selection.
		/// </summary>
		private void LanguageButton_Click(object sender, EventArgs e)
		{
			SelectLanguage();
		}

		private void alvoliaLinkButton_Click(object sender, EventArgs e)
		{
			GoToAlvoliaSite();
		}

		#region Tree

		/// <summary>
		/// Only folder nodes, whose tags have no control type, switch icons; sample icons stay as
		/// AddNode set them.
		/// </summary>
		private void reportList_AfterExpand(object sender, TreeViewEventArgs e)
		{
			if ((e.Node.Tag as SampleTag).ControlType == null)
			{
				e.Node.ImageIndex = 1; //opened_folder16.png
				e.Node.SelectedImageIndex = 1; //opened_folder16.png
			}
		}

		private void reportList_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			if ((e.Node.Tag as SampleTag).ControlType == null)
			{
				// Closed-folder image, index 2 in treeImages, paired with index 1 for an opened
				// folder.
				e.Node.ImageIndex = 2; //closed_folder16.png
				e.Node.SelectedImageIndex = 2; //closed_folder16.png
			}
		}
		#endregion Tree

		/// <summary>
		/// Opens the slot's template in the ribbon designer as a modal dialog, with a splash shown
		/// while the designer loads. The splash is hidden by designerForm_Shown once the designer
		/// appears, or in the outer finally if an exception comes earlier; both clear the static
		/// helper, so the splash is hidden only once.
		/// </summary>
		private void DesignReportSlotTemplate(ReportSlot reportSlot)
		{
			Splash splForm = new Splash();
			splForm.Message = Language.CurrentLanguage.GetString("Reporting.Designer.ReportDesigner", "SplashMessage", "Opening report designer...");
			_splashFormHelper = new SplashFormHelper(splForm);
			_splashFormHelper.ShowForm();
			try
			{
				using (RibbonDesignerForm designer = new RibbonDesignerForm())
				{
					designer.WindowState = FormWindowState.Maximized;
					designer.Shown += new EventHandler(designerForm_Shown);
					designer.Owner = this;

					// With a manager, the designer gets a clone of its data sources and uses the
					// manager to resolve subreports and data sources; without one none of these
					// are set.
					if (reportSlot.Manager != null)
					{
						designer.Designer.DataSourceManager = (GarteTo.Reporting.Data.IDataSourceManager)reportSlot.Manager.DataSources.Clone();
						designer.Designer.SubReportsResolver = reportSlot.Manager;
						designer.Designer.DataSourceResolver = reportSlot.Manager;
					}
					// A null document opens the designer with no template attached.
					GarteTo.Reporting.DOM.Document doc = reportSlot.LoadReport();

					if (doc != null)
					{
						designer.Designer.AttachDocument(reportSlot, doc);
					}

					try
					{
						// The main form is hidden while the designer is open and shown again in
						// finally, even when ShowDialog throws.
						Visible = false;
						designer.ShowDialog();
					}
					finally
					{
						Visible = true;
					}
				}
			}
			finally
			{
				if (_splashFormHelper != null)
				{
					_splashFormHelper.HideForm();
					_splashFormHelper = null;
				}
			}
		}

		/// <summary>
		/// Hides the splash as soon as the designer appears; clearing the helper keeps the outer
		/// finally in DesignReportSlotTemplate from hiding it again.
		/// </summary>
		private void designerForm_Shown(object sender, EventArgs e)
		{
			if (_splashFormHelper != null)
			{
				_splashFormHelper.HideForm();
				_splashFormHelper = null;
			}
		}

		/// <summary>  
		/// Designs the template.
		/// </summary>
		public void DesignTemplate()
		{
			// Runs only while a report is shown; after the designer closes the slot is prepared
			// again so edits appear on the sample page, and the form's palette is set back as the
			// global palette.
			if (activeReportSlot != null)
			{
				DesignReportSlotTemplate(activeReportSlot);
				RenderReport();
				ResetStyle();
			}
		}

		/// <summary>  
		/// Starts the application.
		/// </summary>
		/// <param name="name">The name.</param>
		public void StartApplication(string name)
		{
			// Hands the name to Process.Start; any exception goes back to the caller, which the
			// Run methods below turn into a message.
			System.Diagnostics.Process.Start(name);
		}

		/// <summary>  
		/// Runs the chart samples center.
		/// </summary>
		public void RunChartSamplesCenter()
		{
			// Any failure, whether getting the path or starting the process, ends in an
			// information message instead of an exception.
			try
			{
				StartApplication(Utilites.GetChartSCPath());
			}
			catch
			{
				GarteTo.Framework.Windows.Forms.FrameworkFormFactory.Factory.ShowMessage(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CannotRunChartSC", "Cannot run Chart Samples Center..."), "SharpShooter Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>  
		/// Runs the instrumentation center.
		/// </summary>
		public void RunInstrumentationCenter()
		{
			// Same pattern as RunChartSamplesCenter, with the path from GetIMKSCPath.
			try
			{
				StartApplication(Utilites.GetIMKSCPath());
			}
			catch
			{
				GarteTo.Framework.Windows.Forms.FrameworkFormFactory.Factory.ShowMessage(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CannotRunIMKSC", "Cannot run Gauges Samples Center..."), "SharpShooter Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>  
		/// Runs the OLAP center.
		/// </summary>
		public void RunOLAPCenter()
		{
			// Same pattern again, with the path from GetOLAPSCPath.
			try
			{
				StartApplication(Utilites.GetOLAPSCPath());
			}
			catch
			{
				GarteTo.Framework.Windows.Forms.FrameworkFormFactory.Factory.ShowMessage(Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "CannotRunOLAPSC", "Cannot run OLAP Samples Center..."), "SharpShooter Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>  
		/// Resets the style.
		/// </summary>
		public void ResetStyle()
		{
			// Sets the global palette back to the one InitializeComponent gave the manager.
			kryptonManager.GlobalPalette = kryptonPalette;
		}

		/// <summary>
		/// Hides the splash when OnLoad has not already done so, which is the case when no language
		/// dialog was needed; the application is activated before the splash goes.
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			if (_splashFormHelper != null)
			{
				FormsHelper.ActivateApplication();
				_splashFormHelper.HideForm();
				_splashFormHelper = null;
			}
		}

		#region ILocalize Members

		/// <summary>
		/// Localizes this instance.
		/// </summary>
		public void Localize()
		{
			// Besides the page titles, the navigator's Previous and Next buttons take their texts
			// from the common strings section, with the same defaults InitializeComponent gave
			// them.
			LocalizeNavigator();
			tabPanel.Button.PreviousButton.Text = Language.CurrentLanguage.GetString("Reporting.CommonStrings", "Previous", "< Previous");
			tabPanel.Button.NextButton.Text = Language.CurrentLanguage.GetString("Reporting.CommonStrings", "Next", "Next >");
		}

		#endregion

		#region Navigation Buttons Actions

		private void tabPanel_NextAction(object sender, DirectionActionEventArgs e)
		{
			SelectNextSample();
		}

		/// <summary>
		/// Moves to the sample after the selected one; a folder selection (index -1) or the last
		/// sample does nothing. Setting SelectedNode raises AfterSelect, which shows the sample and
		/// refreshes the buttons. With three samples and index 1 selected, index 2 is chosen.
		/// </summary>
		private void SelectNextSample()
		{
			int index = _selectableNodes.IndexOf(reportList.SelectedNode);
			if (index >= 0 && index < _selectableNodes.Count - 1)
			{
				reportList.SelectedNode = _selectableNodes[index + 1];
			}
		}

		private void tabPanel_PreviousAction(object sender, DirectionActionEventArgs e)
		{
			SelectPreviousSample();
		}

		/// <summary>
		/// Mirror of SelectNextSample: index 0 and folders (-1) do nothing, otherwise the sample
		/// before the selected one is chosen.
		/// </summary>
		private void SelectPreviousSample()
		{
			int index = _selectableNodes.IndexOf(reportList.SelectedNode);
			if (index >= 1 && index < _selectableNodes.Count)
			{
				reportList.SelectedNode = _selectableNodes[index - 1];
			}
		}

		#endregion Navigation Buttons Actions

		#region Static Members

		/// <summary>
		/// One helper shared by the startup splash and the designer splash; every place that hides
		/// it also sets it to null, so a null field means no splash is up and later hide attempts
		/// are skipped.
		/// </summary>
		private static SplashFormHelper _splashFormHelper;

		#endregion Static Members

	}
}
