using System;

namespace GarteTo.Examples.RSS.Core
{
	/// <summary>
	/// The images of the samples tree, by their index in the main form's image list.
	/// </summary>
	public enum TreeImage
	{
		Report = 0,
		Chart = 3,
		Olap = 4,
		Gauges = 5
	}

	/// <summary>
	/// Gives the tree node of a sample control its image; a sample without it shows the report
	/// image.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class UseTreeImageAttribute : Attribute
	{
		public UseTreeImageAttribute(TreeImage image)
		{
			Image = image;
		}

		public TreeImage Image { get; private set; }

		/// <summary>
		/// Gets the tree image of the control type.
		/// </summary>
		public static TreeImage GetImage(Type controlType)
		{
			UseTreeImageAttribute attribute = (UseTreeImageAttribute)GetCustomAttribute(controlType, typeof(UseTreeImageAttribute));
			return attribute == null ? TreeImage.Report : attribute.Image;
		}
	}
}
