namespace ReportSharpShooterSamplesCenter
{
	#region Using

	using System;
	using System.ComponentModel;
	using System.Configuration;
	using System.Data;
	using System.Data.Common;
	using System.IO;
	using System.Linq;
	using Mono.Data.Sqlite;

	#endregion Using

	/// <summary>
	/// The typed data set of the NWind sample database: one typed table per table or view of
	/// <c>NWind.sql</c>, and the relations between them (named parent then child, for example
	/// <c>CustomersOrders</c>). The tables hold no rows until an adapter of
	/// <see cref="NWindDataSetTableAdapters"/> fills them.
	/// </summary>
	public partial class NWindDataSet : DataSet
	{
		#region Tables

		/// <summary>
		/// A table of the data set whose columns are given as one string of words "Name" (text)
		/// or "Name:Type" (a type of the System namespace).
		/// </summary>
		public abstract class NWindDataTable : DataTable
		{
			/// <summary>The table or view of the database that fills this table.</summary>
			public readonly string Source;

			/// <summary>Creates the table <paramref name="name"/> with its <paramref name="columns"/>.</summary>
			protected NWindDataTable(string name, string columns, string source = null) : base(name)
			{
				Source = source ?? name;
				foreach (string[] column in columns.Split(' ').Select(c => c.Split(':')))
					Columns.Add(column[0], column.Length == 1 ? typeof(string) : Type.GetType("System." + column[1], true));
			}
		}

		/// <summary>The customers.</summary>
		public class CustomersDataTable : NWindDataTable
		{
			public CustomersDataTable() : base("Customers", "CustomerID CompanyName ContactName ContactTitle Address City Region PostalCode Country Phone Fax") { }
		}

		/// <summary>The employees; <c>ReportsTo</c> is the <c>EmployeeID</c> of the manager.</summary>
		public class EmployeesDataTable : NWindDataTable
		{
			public EmployeesDataTable() : base("Employees", "EmployeeID:Int32 LastName FirstName Title TitleOfCourtesy BirthDate:DateTime HireDate:DateTime Address City Region PostalCode Country HomePhone Extension Photo:Byte[] Notes ReportsTo:Int32") { }
		}

		/// <summary>The product categories.</summary>
		public class CategoriesDataTable : NWindDataTable
		{
			public CategoriesDataTable() : base("Categories", "CategoryID:Int32 CategoryName Description") { }
		}

		/// <summary>The suppliers of the products.</summary>
		public class SuppliersDataTable : NWindDataTable
		{
			public SuppliersDataTable() : base("Suppliers", "SupplierID:Int32 CompanyName ContactName City Country Phone") { }
		}

		/// <summary>The products.</summary>
		public class ProductsDataTable : NWindDataTable
		{
			public ProductsDataTable() : base("Products", "ProductID:Int32 ProductName SupplierID:Int32 CategoryID:Int32 QuantityPerUnit UnitPrice:Decimal UnitsInStock:Int32 UnitsOnOrder:Int32 ReorderLevel:Int32 Discontinued:Boolean") { }
		}

		/// <summary>The orders; <c>ShippedDate</c> is empty for orders not shipped yet.</summary>
		public class OrdersDataTable : NWindDataTable
		{
			public OrdersDataTable() : base("Orders", "OrderID:Int32 CustomerID EmployeeID:Int32 OrderDate:DateTime RequiredDate:DateTime ShippedDate:DateTime ShipVia:Int32 Freight:Decimal ShipName ShipAddress ShipCity ShipRegion ShipPostalCode ShipCountry") { }
		}

		/// <summary>The order lines, from the database table "Order Details".</summary>
		public class OrderDetailsDataTable : NWindDataTable
		{
			public OrderDetailsDataTable() : base("OrderDetails", "OrderID:Int32 ProductID:Int32 UnitPrice:Decimal Quantity:Int32 Discount:Single", "Order Details") { }
		}

		/// <summary>
		/// The order lines with their employee, order, category and product;
		/// <c>Sales</c> is <c>UnitPrice * Quantity * (1 - Discount)</c>.
		/// </summary>
		public class OrdersByEmployeeDataTable : NWindDataTable
		{
			public OrdersByEmployeeDataTable() : base("OrdersByEmployee", "EmployeeID:Int32 FirstName LastName OrderID:Int32 OrderDate:DateTime CategoryName ProductName UnitPrice:Decimal Quantity:Int32 Discount:Single Sales:Decimal") { }
		}

		/// <summary>The customers.</summary>
		public CustomersDataTable Customers { get; } = new CustomersDataTable();

		/// <summary>The employees.</summary>
		public EmployeesDataTable Employees { get; } = new EmployeesDataTable();

		/// <summary>The product categories.</summary>
		public CategoriesDataTable Categories { get; } = new CategoriesDataTable();

		/// <summary>The suppliers.</summary>
		public SuppliersDataTable Suppliers { get; } = new SuppliersDataTable();

		/// <summary>The products.</summary>
		public ProductsDataTable Products { get; } = new ProductsDataTable();

		/// <summary>The orders.</summary>
		public OrdersDataTable Orders { get; } = new OrdersDataTable();

		/// <summary>The order lines.</summary>
		public OrderDetailsDataTable OrderDetails { get; } = new OrderDetailsDataTable();

		/// <summary>The order lines by employee.</summary>
		public OrdersByEmployeeDataTable OrdersByEmployee { get; } = new OrdersByEmployeeDataTable();

		#endregion Tables

		#region Constructor

		/// <summary>
		/// Creates the data set with its tables and the relations CustomersOrders,
		/// EmployeesOrders, OrdersOrderDetails, ProductsOrderDetails, CategoriesProducts and
		/// SuppliersProducts. The relations create no constraints, so any table can be filled alone.
		/// </summary>
		public NWindDataSet()
		{
			DataSetName = "NWindDataSet";
			Tables.AddRange(new DataTable[] { Customers, Employees, Categories, Suppliers, Products, Orders, OrderDetails, OrdersByEmployee });
			foreach (string[] relation in "Customers Orders CustomerID,Employees Orders EmployeeID,Orders OrderDetails OrderID,Products OrderDetails ProductID,Categories Products CategoryID,Suppliers Products SupplierID".Split(',').Select(r => r.Split(' ')))
				Relations.Add(relation[0] + relation[1], Tables[relation[0]].Columns[relation[2]], Tables[relation[1]].Columns[relation[2]], false);
		}

		#endregion Constructor

		#region Database

		/// <summary>The connection string used when the config file has no "NWind" entry.</summary>
		public const string DefaultConnectionString = "Data Source=|DataDirectory|NWind.db;Version=3";

		/// <summary>The connection string with its data source resolved, once the database file exists.</summary>
		private static string connectionString;

		/// <summary>
		/// Opens a connection to the NWind database, the "NWind" connection string of the config
		/// file. Its data source is resolved against the program's folder (which |DataDirectory|
		/// stands for); when that file is missing at the first call, it is created first from
		/// <c>NWind.sql</c> in the program's folder.
		/// </summary>
		public static SqliteConnection OpenConnection()
		{
			if (connectionString == null)
				connectionString = ResolveConnectionString();
			SqliteConnection result = new SqliteConnection(connectionString);
			result.Open();
			return result;
		}

		/// <summary>Resolves the data source of the connection string, creating the database file when it is missing.</summary>
		private static string ResolveConnectionString()
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings["NWind"]?.ConnectionString ?? DefaultConnectionString };
			string file = Path.Combine(folder, ((string)builder["Data Source"]).Replace("|DataDirectory|", ""));
			if (!File.Exists(file))
			{
				// The script runs into a file of its own that is then renamed, so no one ever
				// opens a half-made database, even when two programs start at once.
				string temp = file + "." + Guid.NewGuid().ToString("N");
				try
				{
					builder["Data Source"] = temp;
					using (SqliteConnection connection = new SqliteConnection(builder.ConnectionString))
					using (SqliteCommand command = new SqliteCommand(File.ReadAllText(Path.Combine(folder, "NWind.sql")), connection))
					{
						connection.Open();
						command.ExecuteNonQuery();
					}
					File.Move(temp, file);
				}
				catch (IOException) when (File.Exists(file))
				{
					// Another program made it first.
				}
				finally
				{
					File.Delete(temp);
				}
			}
			builder["Data Source"] = file;
			return builder.ConnectionString;
		}

		/// <summary>
		/// Adds to <paramref name="table"/> the rows of the query <paramref name="select"/> and
		/// returns the number of rows added.
		/// </summary>
		public static int Fill(DataTable table, string select)
		{
			using (SqliteConnection connection = OpenConnection())
			using (SqliteDataAdapter adapter = new SqliteDataAdapter(select, connection))
				return adapter.Fill(table);
		}

		#endregion Database
	}

	/// <summary>
	/// The table adapters of <see cref="NWindDataSet"/>, one per table. (A class rather than a
	/// namespace, so that <c>using ReportSharpShooterSamplesCenter;</c> brings the adapters' names in.)
	/// </summary>
	public static class NWindDataSetTableAdapters
	{
		/// <summary>Fills a table of <see cref="NWindDataSet"/> with all rows of its source in the database.</summary>
		public abstract class TableAdapter<T> : Component where T : NWindDataSet.NWindDataTable
		{
			/// <summary>Whether <see cref="Fill"/> removes the table's rows first (true by default).</summary>
			[DefaultValue(true)]
			public bool ClearBeforeFill { get; set; } = true;

			/// <summary>Fills <paramref name="dataTable"/> and returns the number of rows added.</summary>
			public virtual int Fill(T dataTable)
			{
				if (ClearBeforeFill)
					dataTable.Clear();
				return NWindDataSet.Fill(dataTable, "SELECT " + string.Join(",", dataTable.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]")) + " FROM [" + dataTable.Source + "]");
			}
		}

		public class CustomersTableAdapter : TableAdapter<NWindDataSet.CustomersDataTable> { }
		public class EmployeesTableAdapter : TableAdapter<NWindDataSet.EmployeesDataTable> { }
		public class CategoriesTableAdapter : TableAdapter<NWindDataSet.CategoriesDataTable> { }
		public class SuppliersTableAdapter : TableAdapter<NWindDataSet.SuppliersDataTable> { }
		public class ProductsTableAdapter : TableAdapter<NWindDataSet.ProductsDataTable> { }
		public class OrdersTableAdapter : TableAdapter<NWindDataSet.OrdersDataTable> { }
		public class OrderDetailsTableAdapter : TableAdapter<NWindDataSet.OrderDetailsDataTable> { }
		public class OrdersByEmployeeTableAdapter : TableAdapter<NWindDataSet.OrdersByEmployeeDataTable> { }
	}
}
