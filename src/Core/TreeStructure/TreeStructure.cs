using System;
using System.Collections.Generic;

namespace GarteTo.Examples.RSS.Core.TreeStructure
{
	/// <summary>
	/// What an addition assembly's SamplesCenterAdditionManager gives the main form: the tree of
	/// its samples.
	/// </summary>
	public interface ISamplesCenterAdditionManager
	{
		Folder GetTreeStructure();
	}

	/// <summary>
	/// A node of an addition's samples tree.
	/// </summary>
	public abstract class Node
	{
		public string Name { get; set; }
	}

	/// <summary>
	/// A folder of an addition's samples tree, holding folders and items.
	/// </summary>
	public class Folder : Node
	{
		private readonly List<Node> children = new List<Node>();

		public List<Node> Children
		{
			get { return children; }
		}
	}

	/// <summary>
	/// A sample of an addition's samples tree.
	/// </summary>
	public class Item : Node
	{
		public Type ControlType { get; set; }

		public string Description { get; set; }

		public string HTMLCodePage { get; set; }

		public string HTMLDescriptionPage { get; set; }
	}
}
