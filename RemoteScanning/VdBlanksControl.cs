/*
 * Shows a station package's package-level scanned pages in a tree of four groups (13-02/03 lists,
 * ППЭ-18 acts, 12-04 lists, non-machine-readable lists), with a status-bar counter for each.
 * ShowPackage reloads the groups from the package, and AddLastScannedImages places each image in a
 * group by its BlankType. Changing a page's type moves its node between groups and reruns
 * CheckErrors, which validates the groups and adds front/back pairing rules for acts. Saving
 * rebuilds the package's collections from the tree in display order, moves the files and saves the
 * package. Small row classes turn group titles, image entries and summary data into the object
 * arrays the tree takes.
 */
using log4net;
using RemoteScanning.Common;
using RemoteScanning.Package;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using USE55.Common.Consts;

namespace RemoteScanning
{
    /// <summary>
    /// Group title row with a single cell.
    /// </summary>
    class TreeListObject
    {
        public TreeListObject(string commonCell)
        {
            CommonCell = commonCell;
        }

        public string CommonCell { get; set; }

        public object[] Convert()
        {
            return new object[] { CommonCell };
        }
    }

    /// <summary>
    /// Summary row holding per-type page counts, codes and related settings.
    /// </summary>
    class TreeListMainObject
    {
        /// <summary>
        /// Ячейка с данными
        /// </summary>
        public string CommonCell { get; set; }

        public int StationCode { get; set; }

        public int AuditoriumCode { get; set; }

        public int BlanksVdCount { get; set; }

        public int BlanksActCount { get; set; }

        public int BlanksF1204Count { get; set; }

        public int BlanksFCount { get; set; }

        public int BlanksRCount { get; set; }

        public int BlanksZCount { get; set; }
        public int BlanksSobesCount { get; set; }

        public int BlanksN1Count { get; set; }

        public int BlanksN2Count { get; set; }
        
        public int BlanksN2L1Count { get; set; }

        public int BlanksN2L2Count  { get; set; }

        public int BlanksN2DopCount { get; set; }

        public int Participants { get; set; }

        public PlanningStationSettings PlanningStation { get; set; }

        public PlanningStationAuditoriumSettings PlanningAuditorium { get; set; }

        public StationPackage Package { get; set; }

        /// <summary>
        /// Values are positional, so this order, not the property order, must match the tree's
        /// columns; StationCode, AuditoriumCode, BlanksN2L1Count, BlanksN2L2Count and the settings
        /// are not included.
        /// </summary>
        public object[] Convert()
        {
            return new object[] { 
                CommonCell,
                BlanksVdCount.ToString(),
                BlanksActCount.ToString(),
                BlanksF1204Count.ToString(),
                BlanksFCount.ToString(),
                BlanksRCount.ToString(),
                BlanksN1Count.ToString(),
                BlanksZCount.ToString(),
                BlanksN2Count.ToString(),
                BlanksSobesCount.ToString(),
                BlanksN2DopCount.ToString(),
                Participants.ToString()};
        }
    }

    /// <summary>
    /// Image row; the code casts each image node's Tag to this type to get back to the page and its
    /// number.
    /// </summary>
    class TreeListImageObject
    {
        public int Number { get; set; }
        public string Text { get; set; }



        /// <summary>
        /// Computed on each read: Number 3 with Text "Акт" gives "3. Акт".
        /// </summary>
        public string CommonCell
        {
            get
            {
                return this.Number + ". " + this.Text;
            }
        }

        public ScannedImage ScannedImage { get; set; }

        public object[] Convert()
        {
            return new object[] { this.CommonCell };
        }
    }

    public class VdBlanksControl : BlanksControl
    {
        /// <summary>
        /// Root nodes of the four groups, created in InitialFillTree; every later method relies on
        /// them existing.
        /// </summary>
        TreeListNode _vd13Node;
        TreeListNode _actsNode;
        TreeListNode _vd1204Node;
        TreeListNode _undefNode;
        /// <summary>
        /// Text and count label pairs, one per group; UpdateStatusBar fills the counts and
        /// ShowPackage hides pairs together with their nodes.
        /// </summary>
        ToolStripStatusLabel _lblBlanksVd13Text;
        ToolStripStatusLabel _lblBlanksVd13Cnt;
        ToolStripStatusLabel _lblBlanksActsText;
        ToolStripStatusLabel _lblBlanksActsCnt;
        ToolStripStatusLabel _lblBlanksVd1204Text;
        ToolStripStatusLabel _lblBlanksVd1204Cnt;
        ToolStripStatusLabel _lblBlanksUndefText;
        ToolStripStatusLabel _lblBlanksUndefCnt;

        /// <summary>
        /// HideAuditorium is called because every image here resolves through package paths alone
        /// (GetVdImagePath), with no auditorium.
        /// </summary>
        public VdBlanksControl()
            : base(LogManager.GetLogger(typeof(BlanksControl)))
        {
            this.HideAuditorium();
        }

        protected override void InitialFillStatusStrip()
        {
            _lblBlanksVd13Text = new ToolStripStatusLabel();
            _lblBlanksVd13Text.Text = "Ведомостей 13-02/03:";
            this.StatusStripMain.Items.Add(_lblBlanksVd13Text);
            _lblBlanksVd13Cnt = new ToolStripStatusLabel();
            // Width applies only because AutoSize is off, which keeps the counter's slot fixed as
            // its digit count changes; the same holds for the other three counters.
            _lblBlanksVd13Cnt.Width = 40;
            _lblBlanksVd13Cnt.AutoSize = false;
            this.StatusStripMain.Items.Add(_lblBlanksVd13Cnt);

            _lblBlanksActsText = new ToolStripStatusLabel();
            _lblBlanksActsText.Text = "Актов ППЭ-18:";
            this.StatusStripMain.Items.Add(_lblBlanksActsText);
            _lblBlanksActsCnt = new ToolStripStatusLabel();
            _lblBlanksActsCnt.Width = 40;
            _lblBlanksActsCnt.AutoSize = false;
            this.StatusStripMain.Items.Add(_lblBlanksActsCnt);

            _lblBlanksVd1204Text = new ToolStripStatusLabel();
            _lblBlanksVd1204Text.Text = "Ведомостей 12-04:";
            this.StatusStripMain.Items.Add(_lblBlanksVd1204Text);
            _lblBlanksVd1204Cnt= new ToolStripStatusLabel();
            _lblBlanksVd1204Cnt.Width = 40;
            _lblBlanksVd1204Cnt.AutoSize = false;
            this.StatusStripMain.Items.Add(_lblBlanksVd1204Cnt);

            _lblBlanksUndefText = new ToolStripStatusLabel();
            _lblBlanksUndefText.Text = "Немашиночитаемых ведомостей:";
            this.StatusStripMain.Items.Add(_lblBlanksUndefText);
            _lblBlanksUndefCnt = new ToolStripStatusLabel();
            _lblBlanksUndefCnt.Width = 40;
            _lblBlanksUndefCnt.AutoSize = false;
            this.StatusStripMain.Items.Add(_lblBlanksUndefCnt);
        }

        protected override void InitialFillTree()
        {
            // Append order here is the display order of the groups; the nodes are kept in fields
            // so later code can address each group directly.
            TreeListObject obj = new TreeListObject("Ведомости 13-02/03");
            _vd13Node = this.TlMain.AppendNode(obj.Convert(), null);

            obj = new TreeListObject("Акты ППЭ-18");
            _actsNode = this.TlMain.AppendNode(obj.Convert(), null);

            obj = new TreeListObject("Ведомости 12-04");
            _vd1204Node = this.TlMain.AppendNode(obj.Convert(), null);

            obj = new TreeListObject("Немашиночитаемые ведомости");
            _undefNode = this.TlMain.AppendNode(obj.Convert(), null);
        }

        protected override void ShowPackage()
        {
            // Each group is cleared before it is refilled, so reloading does not duplicate pages.
            _vd13Node.Nodes.Clear();
            // Reset before each batch; AddLastScannedImages leaves it at the batch's last image.
            this.lastScannedImage = null;
            List<ScannedImage> imgs = new List<ScannedImage>();
            // BlanksVd, BlanksVdA and BlanksVdK share the 13-02/03 group, appended in that order.
            imgs.AddRange(package.BlanksVd.Blanks);
            imgs.AddRange(package.BlanksVdA.Blanks);
            imgs.AddRange(package.BlanksVdK.Blanks);
            this.AddLastScannedImages(imgs);

            _actsNode.Nodes.Clear();
            this.lastScannedImage = null;
            // Placement follows each image's own BlankType, not the collection it came from: an
            // image of another type in BlanksAct lands in its matching group or in the
            // non-machine-readable one.
            this.AddLastScannedImages(package.BlanksAct.Blanks);

            _vd1204Node.Nodes.Clear();
            this.lastScannedImage = null;
            this.AddLastScannedImages(package.BlanksF1204.Blanks);

            _undefNode.Nodes.Clear();
            this.lastScannedImage = null;
            this.AddLastScannedImages(package.BlanksF.Blanks);

            // Each branch sets only the items it names; items it leaves out keep their current
            // visibility, and any other test type changes nothing.
            if (AppContext.Settings.LastTestType == TestTypes.Ege) 
            {
                _actsNode.Visible = false;
                _lblBlanksActsText.Visible = false;
                _lblBlanksActsCnt.Visible = false;

                _vd1204Node.Visible = true;
                _lblBlanksVd1204Text.Visible = true;
                _lblBlanksVd1204Cnt.Visible = true;
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Gve11) 
            {
                _actsNode.Visible = false;
                _lblBlanksActsText.Visible = false;
                _lblBlanksActsCnt.Visible = false;

                _vd1204Node.Visible = false;
                _lblBlanksVd1204Text.Visible = false;
                _lblBlanksVd1204Cnt.Visible = false;
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Gve9) 
            {
                // For Gve9 only the non-machine-readable group and its counter are left as they
                // were.
                _vd13Node.Visible = false;
                _lblBlanksVd13Text.Visible = false;
                _lblBlanksVd13Cnt.Visible = false;

                _actsNode.Visible = false;
                _lblBlanksActsText.Visible = false;
                _lblBlanksActsCnt.Visible = false;

                _vd1204Node.Visible = false;
                _lblBlanksVd1204Text.Visible = false;
                _lblBlanksVd1204Cnt.Visible = false;
            }
        }

        /// <summary>
        /// The package is saved before the flag is set and the control closes. A failed save
        /// leaves the control open and unsaved.
        /// </summary>
        protected override void Save()
        {
            if (!this.SavePackage())
                return;
            isSaved = true;
            Close();
        }

        private bool SavePackage()
        {
            // Rebuilds every collection from the tree, so the node order becomes the stored page
            // order and pages no longer in a group drop out of the package.
            try
            {
                package.BlanksVd.Blanks.Clear();
                package.BlanksVdA.Blanks.Clear();
                package.BlanksVdK.Blanks.Clear();
                foreach (TreeListNode n in _vd13Node.Nodes)
                {
                    var obj = n.Tag as TreeListImageObject;

                    // The 13-02/03 group feeds three collections, split by each page's own
                    // BlankType.
                    if (obj.ScannedImage.BlankType == BlankTypes.BlanksVd)
                        package.BlanksVd.Blanks.Add(obj.ScannedImage);
                    else if (obj.ScannedImage.BlankType == BlankTypes.BlanksVdA)
                        package.BlanksVdA.Blanks.Add(obj.ScannedImage);
                    else if (obj.ScannedImage.BlankType == BlankTypes.BlanksVdK)
                        package.BlanksVdK.Blanks.Add(obj.ScannedImage);

                    // MoveFile comes before IsNew is cleared; once IsNew is false, GetImagePath
                    // and GetPreviewImagePath find the page through the package instead of its
                    // temp path.
                    this.MoveFile(obj.ScannedImage);
                    obj.ScannedImage.IsNew = false;
                }

                package.BlanksAct.Blanks.Clear();
                foreach (TreeListNode n in _actsNode.Nodes)
                {
                    var obj = n.Tag as TreeListImageObject;

                    package.BlanksAct.Blanks.Add(obj.ScannedImage);

                    this.MoveFile(obj.ScannedImage);
                    obj.ScannedImage.IsNew = false;
                }

                package.BlanksF1204.Blanks.Clear();
                foreach (TreeListNode n in _vd1204Node.Nodes)
                {
                    var obj = n.Tag as TreeListImageObject;

                    package.BlanksF1204.Blanks.Add(obj.ScannedImage);

                    this.MoveFile(obj.ScannedImage);
                    obj.ScannedImage.IsNew = false;
                }

                package.BlanksF.Blanks.Clear();
                foreach (TreeListNode n in _undefNode.Nodes)
                {
                    var obj = n.Tag as TreeListImageObject;

                    package.BlanksF.Blanks.Add(obj.ScannedImage);

                    this.MoveFile(obj.ScannedImage);
                    obj.ScannedImage.IsNew = false;
                }
                package.Save();
                return true;
            }
            catch (Exception exc)
            {
                // The exception is reported and not rethrown; Save then leaves the control open.
                USE55.Common.Exceptions.ExceptionProcessor.ProcessException(exc);
                return false;
            }
        }

        protected override void CheckErrors()
        {
            // A new list on each run, so errors from an earlier check do not carry over.
            this.errors = new List<ErrorItem>();

            this.CheckForActs();
            this.CheckImages(_vd13Node);
            this.CheckImages(_actsNode);
            // The non-machine-readable group gets no CheckImages pass.
            this.CheckImages(_vd1204Node);

            this.ShowErrors();
        }

        /// <summary>
        /// Здесь проверяем акты ппэ-18 на ошибки
        /// </summary>
        void CheckForActs()
        {
            // An empty acts group produces no act errors.
            if (_actsNode.Nodes.Count == 0)
                return;

            // Acts come as front/back pairs, so an odd page count is an error, reported against
            // page 0 rather than a particular page.
            if (_actsNode.Nodes.Count % 2 == 1)
            {
                ErrorItem error = new ErrorItem();
                error.PageNumber = 0;
                error.BlankTypeText = _actsNode.GetDisplayText(TlColMain);
                error.Text = "Нечетное количество актов ППЭ-18.";
                errors.Add(error);
            }

            // A first page that is not a front is the last error reported: the method returns
            // before any pairing is checked.
            TreeListImageObject obj = _actsNode.Nodes[0].Tag as TreeListImageObject;

            if (obj.ScannedImage.BlankType != BlankTypes.BlanksActFront)
            {
                ErrorItem error = new ErrorItem();
                error.PageNumber = obj.Number;
                error.BlankTypeText = _actsNode.GetDisplayText(TlColMain);
                error.Text = "Среди актов ППЭ-18 первой страницей идет " + obj.Text + ".";
                errors.Add(error);
                return;
            }

            BlankTypes prevBlankType = BlankTypes.BlanksActFront;
            // Checks each page against the previous page's type, which is updated to the actual
            // type even after an error. With pages numbered 1 to 5 as front, back, front, front,
            // back: 5 is odd, so the count error fires; page 4 follows a front but is not a back,
            // so it is reported as page 3; page 5 follows a front and passes. A previous type that
            // is neither front nor back leaves the next page unchecked.
            for (int i = 1; i < _actsNode.Nodes.Count; i++)
            {
                obj = _actsNode.Nodes[i].Tag as TreeListImageObject;

                if (prevBlankType == BlankTypes.BlanksActBack) // не может идти никто кроме лицевой стороны
                {
                    if (obj.ScannedImage.BlankType != BlankTypes.BlanksActFront)
                    {
                        ErrorItem error = new ErrorItem();
                        error.PageNumber = obj.Number;
                        error.BlankTypeText = _actsNode.GetDisplayText(TlColMain);
                        error.Text = "Оборотная сторона без лицевой.";
                        errors.Add(error);
                    }
                }
                else if (prevBlankType == BlankTypes.BlanksActFront) // может идти только оборотка
                {
                    if (obj.ScannedImage.BlankType != BlankTypes.BlanksActBack)
                    {
                        ErrorItem error = new ErrorItem();
                        // Points at the preceding front page, the one missing its back.
                        error.PageNumber = obj.Number - 1;
                        error.BlankTypeText = _actsNode.GetDisplayText(TlColMain);
                        error.Text = "За лицевой стороной должна следовать оборотная сторона.";
                        errors.Add(error);
                    }
                }
                prevBlankType = obj.ScannedImage.BlankType;
            }
        }

        /// <summary>
        /// New pages are still in their temp files; saved pages are read from the package's Vd
        /// image location.
        /// </summary>
        protected override string GetImagePath(ScannedImage img, bool isNew)
        {
            if (isNew)
                return img.TempFilePath;
            else
                return package.GetVdImagePath(img);
        }

        /// <summary>
        /// Same rule as GetImagePath, for the preview files.
        /// </summary>
        protected override string GetPreviewImagePath(ScannedImage img, bool isNew)
        {
            if (isNew)
                return img.TempFilePreviewPath;
            else
                return package.GetVdImagePreviewPath(img);
        }

        /// <summary>
        /// Adds each image under the group matching its BlankType, with any unlisted type going to
        /// the non-machine-readable group, and returns the nodes created, skipping nulls.
        /// </summary>
        protected override List<TreeListNode> AddLastScannedImages(List<ScannedImage> lst)
        {
            List<TreeListNode> result = new List<TreeListNode>();
            // BeginUnboundLoad and EndUnboundLoad bracket the batch so the tree refreshes once for
            // all added nodes.
            this.TlMain.BeginUnboundLoad();
            foreach (ScannedImage si in lst)
            {
                TreeListNode node = null;
                if (si.BlankType == BlankTypes.BlanksVd || si.BlankType == BlankTypes.BlanksVdA || si.BlankType == BlankTypes.BlanksVdK)
                    node = this.AddImageNode(_vd13Node, si, false);
                else if (si.BlankType == BlankTypes.BlanksActFront || si.BlankType == BlankTypes.BlanksActBack)
                    node = this.AddImageNode(_actsNode, si, false);
                else if (si.BlankType == BlankTypes.BlanksF1204)
                    node = this.AddImageNode(_vd1204Node, si, false);
                else
                    node = this.AddImageNode(_undefNode, si, false);
                // After the loop this holds the last image of lst, set even when no node was
                // created for it.
                lastScannedImage = si;
                if (node != null)
                    result.Add(node);
            }
            this.TlMain.EndUnboundLoad();
            // The control is flagged as changed whenever this runs, including reloads from
            // ShowPackage and an empty list.
            this.isChaned = true;
            return result;
        }

        protected override void ChangeBlankType()
        {
            // Cancelling the dialog leaves the page untouched; OK applies the new type, then
            // rechecks errors and counters, since a move between groups can change both.
            using (ChangeBlankTypeForm frm = new ChangeBlankTypeForm(false, AppContext.Settings.LastTestType))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                
                ChangeViewImageBlankType(frm.SelectedBlankType, frm.SelectedIsBackSide);
                CheckErrors();
                UpdateStatusBar();
            }
        }

        /// <summary>
        /// Moves the currently viewed page to the group for its new type, updates its text and
        /// BlankType, reselects it and flags the control as changed.
        /// </summary>
        void ChangeViewImageBlankType(BlankTypes blankType, bool isBackSide)
        {
            TreeListNode selParent = null;

            if (blankType == BlankTypes.BlanksVd 
                || blankType == BlankTypes.BlanksVdA
                || blankType == BlankTypes.BlanksVdK)
            {
                selParent = _vd13Node;
            }
            else if (blankType == BlankTypes.BlanksActFront || blankType == BlankTypes.BlanksActBack)
                selParent = _actsNode;
            else if (blankType == BlankTypes.BlanksF1204)
                selParent = _vd1204Node;
            else if (blankType == BlankTypes.BlanksF || blankType == BlankTypes.Undefined)
                selParent = _undefNode;
            // A back side is stored as Undefined, so it goes where AddLastScannedImages puts it.
            if (isBackSide)
                selParent = _undefNode;

            TreeListNode oldParent = null;
            TreeListNode oldNode = null;
            // Searches every group for the node holding viewScannedImage; break ends only the
            // inner loop, and the outer loop runs on over the remaining groups.
            foreach (TreeListNode p in TlMain.Nodes)
            {
                foreach (TreeListNode c in p.Nodes)
                {
                    if ((c.Tag as TreeListImageObject).ScannedImage == viewScannedImage)
                    {
                        oldParent = p;
                        oldNode = c;
                        break;
                    }
                }
            }

            // пересоздаем нового и ставим в нужную ноду
            TreeListImageObject obj = oldNode.Tag as TreeListImageObject;
            obj.Text = GetImageBlankText(blankType, isBackSide);

            // A back side is stored as Undefined rather than as the chosen type.
            if (isBackSide)
                viewScannedImage.BlankType = BlankTypes.Undefined;
            else
                viewScannedImage.BlankType = blankType;

            // The node is recreated only when the group changes; the new node goes to the end of
            // the target group and gets the same row object as its Tag.
            if (selParent != oldParent)
            {
                oldParent.Nodes.Remove(oldNode);
                oldNode = TlMain.AppendNode(obj.Convert(), selParent);
                oldNode.Tag = obj;
            }
            UpdateTree();
            // Selects the node, recreated or not, so the changed page stays focused.
            BlanksControl.SetSelectedAndFocusedNode(new List<TreeListNode>() { oldNode });
            isChaned = true;
        }

        protected override void UpdateStatusBar()
        {
            _lblBlanksVd13Cnt.Text = _vd13Node.Nodes.Count.ToString();
            // Acts are counted as pairs of pages: 5 act pages show 2, by integer division.
            _lblBlanksActsCnt.Text = (_actsNode.Nodes.Count / 2).ToString();
            _lblBlanksVd1204Cnt.Text = _vd1204Node.Nodes.Count.ToString();
            _lblBlanksUndefCnt.Text = _undefNode.Nodes.Count.ToString();
        }
    }
}
