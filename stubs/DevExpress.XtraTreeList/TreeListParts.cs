// Stand-in for the commercial DevExpress XtraTreeList control, written for this project, with
// only the members the project calls. This file holds the selection, options, hit info and
// event types used by TreeList.

using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node)
        {
            Node = node;
        }

        /// <summary>The node of the row at the point, or null when no row is there.</summary>
        public TreeListNode Node { get; }
    }

    public class TreeListAppearance { public AppearanceObject HeaderPanel { get; } = new AppearanceObject(); }

    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } = true; }

    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;

        /// <summary>When false, the selection follows the focused node.</summary>
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        /// <summary>When true, the visible columns are stretched to the control's width.</summary>
        public bool AutoWidth { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
    }

    public class TreeListOptionsBehavior { public bool KeepSelectedOnClick { get; set; } = true; }

    /// <summary>The selected nodes, in the order they were selected.</summary>
    public class TreeListSelection : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList tree;

        internal TreeListSelection(TreeList tree)
        {
            this.tree = tree;
        }

        public int Count { get { return list.Count; } }

        public TreeListNode this[int index] { get { return list[index]; } }

        public bool Contains(TreeListNode node)
        {
            return node != null && list.Contains(node);
        }

        public void Clear()
        {
            if (list.Count > 0)
            {
                list.Clear();
                tree.RaiseSelectionChanged();
            }
        }

        public void Add(TreeListNode node)
        {
            Add(new[] { node });
        }

        public void Add(IEnumerable<TreeListNode> nodes)
        {
            bool changed = false;
            foreach (TreeListNode node in nodes)
            {
                if (node != null && !list.Contains(node))
                {
                    list.Add(node);
                    changed = true;
                }
            }
            if (changed)
                tree.RaiseSelectionChanged();
        }

        /// <summary>Makes the node the only selected one (or clears the selection for null).</summary>
        internal void Set(TreeListNode node)
        {
            if (list.Count == (node == null ? 0 : 1) && (node == null || list[0] == node))
                return;
            list.Clear();
            Add(node);
            if (node == null)
                tree.RaiseSelectionChanged();
        }

        internal void Toggle(TreeListNode node)
        {
            if (!list.Remove(node))
                list.Add(node);
            tree.RaiseSelectionChanged();
        }

        internal void SetRange(List<TreeListNode> nodes)
        {
            list.Clear();
            list.AddRange(nodes);
            tree.RaiseSelectionChanged();
        }

        internal void RemoveAll(Predicate<TreeListNode> match)
        {
            if (list.RemoveAll(match) > 0)
                tree.RaiseSelectionChanged();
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
