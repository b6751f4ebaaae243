// Stand-in for the commercial DevExpress XtraTreeList control, written for this project, with
// only the members the project calls. This file holds the columns.

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// A column. Cell values are stored by the column's position in TreeList.Columns; the column
    /// is shown when Visible, ordered by VisibleIndex.
    /// </summary>
    public class TreeListColumn : Component
    {
        string caption = "";
        bool visible;
        int visibleIndex = -1;
        int width = 75;

        internal TreeList Owner { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }
        public int Width { get { return width; } set { width = value < 0 ? 0 : value; Changed(); } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        void Changed()
        {
            if (Owner != null)
                Owner.RefreshView();
        }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        readonly TreeList tree;

        internal TreeListColumnCollection(TreeList tree)
        {
            this.tree = tree;
        }

        public TreeListColumn this[int index] { get { return list[index]; } }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
            {
                column.Owner = tree;
                list.Add(column);
            }
            tree.RefreshView();
        }

        internal int IndexOf(TreeListColumn column)
        {
            return list.IndexOf(column);
        }

        public IEnumerator<TreeListColumn> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
