/*
 * Holds a list of top-level nodes with nested children and turns them into JavaScript that builds
 * and renders a client-side Tree. CreateTree emits the tree and its option flags, then walks each
 * top node and calls AddChildren recursively to emit all descendants depth first.
 */
using System;
using System.Collections.Generic;
using XHTML;

namespace MixLogic.UI
{
	public class Tree
	{
		public class TreeNode
		{
			public string ID;
			public string Text;
			public List<TreeNode> Children = new List<TreeNode>();
			public bool bChecked;

			public TreeNode(string id,string text,bool bchecked)
			{
				this.ID = id;
				this.Text = XHTML.XHTMLText.UnicodeString(text);
				this.bChecked = bchecked;
			}
		}

		private List<TreeNode> Nodes = new List<TreeNode>();
		public bool AllowOnlyOne = false;
		public bool TopLevelCheckOnly = false;
		public bool NoTopLevelCheck = false;
		public bool RadioButton = false;
		public bool ThreeText = false;
		public string Name = "";

		public Tree()
		{
		}

		public TreeNode AddNode(string id, string text, bool bchecked)
		{
			TreeNode tn = new TreeNode(id, XHTML.XHTMLText.UnicodeString(text), bchecked);
			Nodes.Add(tn);
			return tn;
		}

		public TreeNode AddNode(TreeNode tn)
		{
			Nodes.Add(tn);
			return tn;
		}

		/// <summary>
		/// A node at depth level goes into the JavaScript variable $tn plus level and is pushed
		/// onto the variable one level up. Because the walk is depth first, that parent variable
		/// still holds the right node when its children are emitted. Example: root A with child B
		/// and grandchild C gives $tn0 = A, then $tn1 = B pushed onto $tn0, then $tn2 = C pushed
		/// onto $tn1.
		/// </summary>
		public string AddChildren(TreeNode tn, int level)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (TreeNode t in tn.Children)
			{
				sb.Append(
					string.Format("var $tn" + level + " = new TreeNode('{0}','{1}','{2}',{3});\r\n", (js.JString)t.ID, (js.JString)t.ID, t.Text, t.bChecked.ToString().ToLower()));
				sb.Append(
					string.Format("$tn" + (level - 1) + ".Children.push($tn" + level + ");\r\n"));
				sb.Append(AddChildren(t, level + 1));
			}
			return sb.ToString();
		}

		public string CreateTree(string elementid)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// An empty Name is replaced by "$tmp" and stored, so later calls reuse it and two
			// unnamed trees on one page share that variable.
			if (this.Name == "") this.Name = "$tmp";
			sb.Append(
				string.Format("var {0} = new Tree('{0}');\r\n", this.Name));
			sb.Append(
				string.Format("{0}.NoTopLevelCheck = {1};", this.Name, this.NoTopLevelCheck.ToString().ToLower()));
			sb.Append(string.Format("{0}.RadioButton = {1};", this.Name, this.RadioButton.ToString().ToLower()));
			sb.Append(string.Format("{0}.TopLevelCheckOnly = {1};", this.Name, this.TopLevelCheckOnly.ToString().ToLower()));
			sb.Append(string.Format("{0}.ThreeText = {1};", this.Name, this.ThreeText.ToString().ToLower()));			
			foreach (TreeNode t in this.Nodes)
			{
				sb.Append(
					string.Format("var $tn0 = new TreeNode('{0}','{1}','{2}',{3});\r\n", (js.JString)t.ID, (js.JString)t.ID, t.Text, t.bChecked.ToString().ToLower()));
				sb.Append(
					string.Format("{0}.Children.push($tn0);\r\n", Name));
				sb.Append(AddChildren(t, 1));
			}
			// AllowOnlyOne is set after all nodes are pushed, just before Create renders the tree
			// into the element with the given ID.
			sb.Append(string.Format("{0}.AllowOnlyOne = {1};\r\n", Name, AllowOnlyOne.ToString().ToLower()));
			sb.Append(string.Format("{0}.Create(document.getElementById('{1}'));\r\n", Name, (js.JString)elementid));
			return sb.ToString();
		}
	}
}
