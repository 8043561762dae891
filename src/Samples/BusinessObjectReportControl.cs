using System;
using System.Collections;
using System.Data;
using System.Linq;
using GarteTo.Reporting.Components;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Business objects as the data source: an <see cref="OrderCollection"/> of orders, each with
	/// its number, date and sum, and its customer and employee as objects too. The template
	/// reads their properties by name, a nested object's as "Customer.CompanyName".
	/// </summary>
	public class BusinessObjectReportControl : SampleReportControl
	{
		#region Business objects

		/// <summary>
		/// A customer.
		/// </summary>
		public class Customer
		{
			public string CompanyName { get; set; }
			public string Country { get; set; }
		}

		/// <summary>
		/// An employee.
		/// </summary>
		public class Employee
		{
			public string FirstName { get; set; }
			public string LastName { get; set; }
		}

		/// <summary>
		/// An order: its number, date, sum, customer and employee.
		/// </summary>
		public class Order
		{
			public int Number { get; set; }
			public DateTime Date { get; set; }
			public decimal Sum { get; set; }
			public Customer Customer { get; set; }
			public Employee Employee { get; set; }
		}

		/// <summary>
		/// The orders.
		/// </summary>
		public class OrderCollection : CollectionBase
		{
			public Order this[int index]
			{
				get { return (Order)List[index]; }
			}

			public int Add(Order order)
			{
				return List.Add(order);
			}
		}

		#endregion

		/// <summary>
		/// Builds the orders from the NWind orders, their lines, customers and employees, and
		/// gives them to the report as "Orders".
		/// </summary>
		protected override void PrepareData()
		{
			customersTableAdapter1.Fill(nWindDataSet1.Customers);
			new NWindDataSetTableAdapters.EmployeesTableAdapter().Fill(nWindDataSet1.Employees);
			new NWindDataSetTableAdapters.OrdersTableAdapter().Fill(nWindDataSet1.Orders);
			new NWindDataSetTableAdapters.OrderDetailsTableAdapter().Fill(nWindDataSet1.OrderDetails);

			OrderCollection orders = new OrderCollection();
			foreach (DataRow row in nWindDataSet1.Orders.Rows)
			{
				DataRow customer = row.GetParentRow("CustomersOrders");
				DataRow employee = row.GetParentRow("EmployeesOrders");
				Order order = new Order();
				order.Number = (int)row["OrderID"];
				order.Date = (DateTime)row["OrderDate"];
				order.Sum = row.GetChildRows("OrdersOrderDetails").Sum(d => (decimal)d["UnitPrice"] * (int)d["Quantity"] * (1 - (decimal)(float)d["Discount"]));
				order.Customer = new Customer { CompanyName = (string)customer["CompanyName"], Country = (string)customer["Country"] };
				order.Employee = new Employee { FirstName = (string)employee["FirstName"], LastName = (string)employee["LastName"] };
				orders.Add(order);
			}
			reportManager1.DataSources = new ObjectPointerCollection(new string[] { "Orders" }, new object[] { orders });
		}
	}
}
