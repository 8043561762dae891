using System.Data;
using GarteTo.Reporting.Components;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Each country with its employees and its customers. NWind has no table of countries, so the
	/// sample makes one, the master of two details: the employees and the customers of a country.
	/// </summary>
	public class Master2DetailsReportControl : SampleReportControl
	{
		protected override void PrepareData()
		{
			base.PrepareData();
			new NWindDataSetTableAdapters.EmployeesTableAdapter().Fill(nWindDataSet1.Employees);
			nWindDataSet1.Customers.DefaultView.Sort = "Country";
			DataTable countries = nWindDataSet1.Customers.DefaultView.ToTable("Countries", true, "Country");
			nWindDataSet1.Tables.Add(countries);
			nWindDataSet1.Relations.Add("CountriesEmployees", countries.Columns["Country"], nWindDataSet1.Employees.Columns["Country"], false);
			nWindDataSet1.Relations.Add("CountriesCustomers", countries.Columns["Country"], nWindDataSet1.Customers.Columns["Country"], false);
			reportManager1.DataSources = new ObjectPointerCollection(new[] { "Countries" }, new object[] { countries });
		}
	}
}
