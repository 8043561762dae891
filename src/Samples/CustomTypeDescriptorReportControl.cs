using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using GarteTo.Reporting.Components;
using ReportSharpShooterSamplesCenter;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Objects whose properties are made at run time as the data source: each supplier is a
	/// <see cref="Record"/>, an <see cref="ICustomTypeDescriptor"/> that describes one property
	/// per field it was given. The report reads them through the type descriptor.
	/// </summary>
	public class CustomTypeDescriptorReportControl : SampleReportControl
	{
		#region Record

		/// <summary>
		/// A record with one property per field, made when it is created; CustomTypeDescriptor
		/// implements the rest of <see cref="ICustomTypeDescriptor"/>.
		/// </summary>
		public class Record : CustomTypeDescriptor
		{
			private readonly Dictionary<string, object> values = new Dictionary<string, object>();
			private readonly PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);

			/// <summary>
			/// Creates a record with the fields of a data row.
			/// </summary>
			public Record(DataRow row)
			{
				foreach (DataColumn column in row.Table.Columns)
				{
					values.Add(column.ColumnName, row[column]);
					properties.Add(new FieldDescriptor(column.ColumnName, column.DataType));
				}
			}

			/// <summary>
			/// The record's properties, instead of those of its class.
			/// </summary>
			public override PropertyDescriptorCollection GetProperties()
			{
				return properties;
			}

			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				return properties;
			}

			/// <summary>
			/// A read-only property of a record: the value of one of its fields.
			/// </summary>
			private class FieldDescriptor : PropertyDescriptor
			{
				private readonly Type type;

				public FieldDescriptor(string name, Type type)
					: base(name, null)
				{
					this.type = type;
				}

				public override Type ComponentType
				{
					get { return typeof(Record); }
				}

				public override bool IsReadOnly
				{
					get { return true; }
				}

				public override Type PropertyType
				{
					get { return type; }
				}

				public override object GetValue(object component)
				{
					return ((Record)component).values[Name];
				}

				public override void SetValue(object component, object value)
				{
					throw new NotSupportedException();
				}

				public override bool CanResetValue(object component)
				{
					return false;
				}

				public override void ResetValue(object component)
				{
				}

				public override bool ShouldSerializeValue(object component)
				{
					return false;
				}
			}
		}

		#endregion

		/// <summary>
		/// Makes a record of each NWind supplier and gives the list to the report as "Suppliers".
		/// </summary>
		protected override void PrepareData()
		{
			new NWindDataSetTableAdapters.SuppliersTableAdapter().Fill(nWindDataSet1.Suppliers);
			List<Record> suppliers = new List<Record>();
			foreach (DataRow row in nWindDataSet1.Suppliers.Rows)
				suppliers.Add(new Record(row));
			reportManager1.DataSources = new ObjectPointerCollection(new string[] { "Suppliers" }, new object[] { suppliers });
		}
	}
}
