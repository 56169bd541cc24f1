using System;
using System.Windows.Forms;

namespace SpellChecker
{
	/// <summary>
	/// A node of LRTreeView. NodeType is 1 for a file and 2 for a folder.
	/// </summary>
	internal class LRTreeNode : TreeNode
	{
		public int NodeType;
	}
}
