using System;
using System.Windows.Forms;

namespace GarteTo.Examples.RSS.Core
{
	/// <summary>
	/// The tag of a tree node: the sample's control type, its description, its HTML pages and
	/// the control once it is created.
	/// </summary>
	public class SampleTag
	{
		public SampleTag(Type controlType, string description, string htmlCodePath, string htmlDescriptionPath)
		{
			ControlType = controlType;
			Description = description;
			HtmlCode = htmlCodePath;
			HtmlDescription = htmlDescriptionPath;
		}

		/// <summary>
		/// Gets the type of the sample control; null for a folder.
		/// </summary>
		public Type ControlType { get; private set; }

		public string Description { get; private set; }

		/// <summary>
		/// Gets the file name of the code page.
		/// </summary>
		public string HtmlCode { get; private set; }

		/// <summary>
		/// Gets the file name of the description page.
		/// </summary>
		public string HtmlDescription { get; private set; }

		/// <summary>
		/// Gets or sets the sample control, created once and then reused.
		/// </summary>
		public Control Control { get; set; }
	}
}
