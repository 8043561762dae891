using System.Data;
using GarteTo.Reporting.Components;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// An untyped data set built in code, shown as master and detail: the tables Authors and
	/// Books and the relation between them.
	/// </summary>
	public class ADOReportControl : SampleReportControl
	{
		/// <summary>
		/// Builds the "Library" data set and gives it to the report; the template reads
		/// "Library.Authors" and, for each author, "Library.Authors.AuthorsBooks".
		/// </summary>
		protected override void PrepareData()
		{
			DataSet library = new DataSet("Library");
			DataTable authors = library.Tables.Add("Authors");
			authors.Columns.Add("AuthorID", typeof(int));
			authors.Columns.Add("Name");
			authors.Columns.Add("Country");
			DataTable books = library.Tables.Add("Books");
			books.Columns.Add("AuthorID", typeof(int));
			books.Columns.Add("Title");
			books.Columns.Add("Year", typeof(int));
			library.Relations.Add("AuthorsBooks", authors.Columns["AuthorID"], books.Columns["AuthorID"]);

			authors.Rows.Add(1, "Jane Austen", "England");
			authors.Rows.Add(2, "Charles Dickens", "England");
			authors.Rows.Add(3, "Leo Tolstoy", "Russia");
			authors.Rows.Add(4, "Mark Twain", "USA");
			books.Rows.Add(1, "Pride and Prejudice", 1813);
			books.Rows.Add(1, "Emma", 1815);
			books.Rows.Add(2, "Oliver Twist", 1838);
			books.Rows.Add(2, "A Tale of Two Cities", 1859);
			books.Rows.Add(2, "Great Expectations", 1861);
			books.Rows.Add(3, "War and Peace", 1869);
			books.Rows.Add(3, "Anna Karenina", 1878);
			books.Rows.Add(4, "The Adventures of Tom Sawyer", 1876);
			books.Rows.Add(4, "Adventures of Huckleberry Finn", 1884);

			reportManager1.DataSources = new ObjectPointerCollection(new string[] { "Library" }, new object[] { library });
		}
	}
}
