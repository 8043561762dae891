using GarteTo.Reporting.Components;
using GarteTo.Reporting.Data;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// An XML document as the data source: the shippers of Data\Shippers.xml, given to the report
	/// from the application as an <see cref="XmlDataSource"/>.
	/// </summary>
	public class XMLReportControl : SampleReportControl
	{
		/// <summary>
		/// Gives the report the XML file's shippers as "Shippers".
		/// </summary>
		protected override void PrepareData()
		{
			XmlDataSource shippers = new XmlDataSource();
			shippers.FileName = "Data/Shippers.xml";
			shippers.XPath = "/Shippers/Shipper";
			reportManager1.DataSources = new ObjectPointerCollection(new string[] { "Shippers" }, new object[] { shippers });
		}
	}
}
