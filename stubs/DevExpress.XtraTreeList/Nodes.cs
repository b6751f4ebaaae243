// Stand-in for the commercial DevExpress XtraTreeList control, written for this project, with
// only the members the project calls. This file holds the nodes.

using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// A row. Its cell values are kept by column position (the order of TreeList.Columns).
    /// </summary>
    public class TreeListNode
    {
        object[] values;
        bool expanded;
        bool visible = true;

        internal TreeListNode(TreeList tree, object[] values)
        {
            TreeList = tree;
            this.values = values == null ? new object[0] : (object[])values.Clone();
            Nodes = new TreeListNodes(tree, this);
        }

        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }

        /// <summary>0 for a root node, 1 for its child, and so on.</summary>
        public int Level
        {
            get
            {
                int level = 0;
                for (TreeListNode p = ParentNode; p != null; p = p.ParentNode)
                    level++;
                return level;
            }
        }

        /// <summary>The previous sibling, or null for the first node of its parent.</summary>
        public TreeListNode PrevNode
        {
            get
            {
                TreeListNodes owner = ParentNode != null ? ParentNode.Nodes : TreeList.Nodes;
                int index = owner.IndexOf(this);
                return index > 0 ? owner[index - 1] : null;
            }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded != value) { expanded = value; TreeList.RefreshView(); } }
        }

        public bool Visible
        {
            get { return visible; }
            set { if (visible != value) { visible = value; TreeList.RefreshView(); } }
        }

        public void SetValue(TreeListColumn column, object value)
        {
            int index = TreeList.Columns.IndexOf(column);
            if (index < 0)
                return;
            if (index >= values.Length)
                Array.Resize(ref values, index + 1);
            values[index] = value;
            TreeList.RefreshView();
        }

        public string GetDisplayText(TreeListColumn column)
        {
            return GetText(TreeList.Columns.IndexOf(column));
        }

        internal string GetText(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < values.Length ? Convert.ToString(values[columnIndex]) : "";
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList tree;
        readonly TreeListNode owner;

        internal TreeListNodes(TreeList tree, TreeListNode owner)
        {
            this.tree = tree;
            this.owner = owner;
        }

        public int Count { get { return list.Count; } }

        public TreeListNode this[int index] { get { return list[index]; } }

        public void Clear()
        {
            if (list.Count == 0)
                return;
            TreeListNode[] removed = list.ToArray();
            list.Clear();
            tree.NodesRemoved(removed);
        }

        /// <summary>Removes the node with its children; a null or foreign node is ignored.</summary>
        public void Remove(TreeListNode node)
        {
            if (node != null && list.Remove(node))
            {
                tree.NodesRemoved(new[] { node });
            }
        }

        internal void Add(TreeListNode node)
        {
            node.ParentNode = owner;
            list.Add(node);
            tree.RefreshView();
        }

        internal int IndexOf(TreeListNode node)
        {
            return list.IndexOf(node);
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
