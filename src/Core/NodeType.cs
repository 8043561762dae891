namespace GarteTo.Examples.RSS.Core
{
	/// <summary>
	/// The kind of a tree node.
	/// </summary>
	public enum NodeType
	{
		Folder,
		Sample
	}
}
