/*
 * Shows the scanned pages of one auditorium as a tree grouped by blank type, checks their order
 * and counts, and writes them back to the package. Pages enter through AddLastScannedImages, which
 * sends each page to a group by its BlankType. A page of any other type goes to the group of the
 * page handled just before it, which is tracked in the base-class field lastScannedImage.
 * ShowPackage rebuilds the groups from the auditorium's lists and shows only the groups and status
 * labels used by the current test type and subject flags. CheckErrors and UpdateStatusBar read the
 * tree by counting pages per type with GetBlanksCount. Save compares those counts with the
 * participant number and asks the operator about any mismatch; SavePackage then copies the tree
 * back into the auditorium lists, moves the files and saves the package.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using RemoteScanning.Common;
using RemoteScanning.Package;
using USE55.Common;
using USE55.Common.Consts;
using USE55.Common.Exceptions;
using USE55.Common.MsgBoxes;

namespace RemoteScanning
{
    /// <summary>
    /// Works on base-class members TlMain, StatusStripMain, auditorium, package, lastScannedImage,
    /// viewScannedImage and errors. The group nodes and labels declared below are assigned only in
    /// InitialFillTree and InitialFillStatusStrip, so those must run before any other method here
    /// touches them.
    /// </summary>
    public class AuditoriumBlanksControl : BlanksControl
    {
        /// <summary>
        /// Root group nodes, one per blank family. AddLastScannedImages and
        /// ChangeViewImageBlankType choose among them by BlankType, and SavePackage reads each one
        /// back into the matching auditorium list. Pages left in _undefNode are not written to any
        /// list.
        /// </summary>
        private TreeListNode _bsochNode;
        private TreeListNode _bsobesNode;
        private TreeListNode _brNode;
        private TreeListNode _bo1Node;
        private TreeListNode _bo2Node;
        private TreeListNode _undefNode;

        /// <summary>
        /// Status bar label pairs. Each *Text label holds a fixed caption and each *Cnt label holds
        /// the number that UpdateStatusBar fills in. ShowPackage shows or hides each pair together.
        /// </summary>
        private ToolStripStatusLabel _lblBlanksZCnt;
        private ToolStripStatusLabel _lblBlanksZText;
        private ToolStripStatusLabel _lblBlanksSobesCnt;
        private ToolStripStatusLabel _lblBlanksSobesText;
        private ToolStripStatusLabel _lblBlanksRCnt;
        private ToolStripStatusLabel _lblBlanksRText;
        private ToolStripStatusLabel _lblBlanks1Cnt;
        private ToolStripStatusLabel _lblBlanks1Text;
        private ToolStripStatusLabel _lblBlanks2Cnt;
        private ToolStripStatusLabel _lblBlanks2Text;
        private ToolStripStatusLabel _lblBlanks2DopCnt;
        private ToolStripStatusLabel _lblBlanks2DopText;
        /// <summary>
        /// Count label for unplaced pages. Its caption label is a local in InitialFillStatusStrip,
        /// and ShowPackage never hides either of them, so this pair stays visible for every test
        /// type.
        /// </summary>
        private ToolStripStatusLabel _lblBlanksUndefCnt;

        /// <summary>
        /// Passes a logger named for this class to the base control.
        /// </summary>
        public AuditoriumBlanksControl(): base(log4net.LogManager.GetLogger(typeof(AuditoriumBlanksControl)))
        {
        }

        protected override void InitialFillStatusStrip()
        {
            // Clearing first means the strip ends up with only these labels even if it already had
            // items. Labels are then added in display order, each caption followed by its count.
            StatusStripMain.Items.Clear();

            _lblBlanksRText = new ToolStripStatusLabel();
            _lblBlanksRText.Text = "Бланков регистрации:";
            StatusStripMain.Items.Add(_lblBlanksRText);

            _lblBlanksRCnt = new ToolStripStatusLabel();
            // Count labels get a fixed width of 40 with AutoSize off, so the strip layout does not
            // shift as the numbers change.
            _lblBlanksRCnt.Width = 40;
            _lblBlanksRCnt.AutoSize = false;
            StatusStripMain.Items.Add(_lblBlanksRCnt);

            _lblBlanksZText = new ToolStripStatusLabel();
            _lblBlanksZText.Text = "Бланки записи:";
            StatusStripMain.Items.Add(_lblBlanksZText);

            _lblBlanksZCnt = new ToolStripStatusLabel();
            _lblBlanksZCnt.Width = 40;
            _lblBlanksZCnt.AutoSize = false;
            StatusStripMain.Items.Add(_lblBlanksZCnt);
            
            _lblBlanksSobesText = new ToolStripStatusLabel();
            _lblBlanksSobesText.Text = "Бланки собеседования:";
            StatusStripMain.Items.Add(_lblBlanksSobesText);

            _lblBlanksSobesCnt = new ToolStripStatusLabel();
            _lblBlanksSobesCnt.Width = 40;
            _lblBlanksSobesCnt.AutoSize = false;
            StatusStripMain.Items.Add(_lblBlanksSobesCnt);

            _lblBlanks1Text = new ToolStripStatusLabel();
            _lblBlanks1Text.Text = "Бланков ответов № 1:";
            StatusStripMain.Items.Add(_lblBlanks1Text);

            _lblBlanks1Cnt = new ToolStripStatusLabel();
            _lblBlanks1Cnt.Width = 40;
            _lblBlanks1Cnt.AutoSize = false;
            StatusStripMain.Items.Add(_lblBlanks1Cnt);

            _lblBlanks2Text = new ToolStripStatusLabel();
            _lblBlanks2Text.Text = "Бланков ответов № 2:";
            StatusStripMain.Items.Add(_lblBlanks2Text);

            _lblBlanks2Cnt = new ToolStripStatusLabel();
            _lblBlanks2Cnt.Width = 40;
            _lblBlanks2Cnt.AutoSize = false;
            StatusStripMain.Items.Add(_lblBlanks2Cnt);

            _lblBlanks2DopText = new ToolStripStatusLabel();
            _lblBlanks2DopText.Text = "Дополнительных бланков:";
            StatusStripMain.Items.Add(_lblBlanks2DopText);

            _lblBlanks2DopCnt = new ToolStripStatusLabel();
            _lblBlanks2DopCnt.Width = 40;
            _lblBlanks2DopCnt.AutoSize = false;
            StatusStripMain.Items.Add(_lblBlanks2DopCnt);

            var lblBlanksUndefText = new ToolStripStatusLabel();
            lblBlanksUndefText.Text = "Нераспознанных бланков:";
            StatusStripMain.Items.Add(lblBlanksUndefText);

            _lblBlanksUndefCnt = new ToolStripStatusLabel();
            _lblBlanksUndefCnt.Width = 40;
            _lblBlanksUndefCnt.AutoSize = false;
            StatusStripMain.Items.Add(_lblBlanksUndefCnt);
        }

        protected override void InitialFillTree()
        {
            var tlObj = new TreeListObject("Бланки сочинений");
            // The six root nodes are appended in this order, which is the order the groups appear
            // in the tree. The returned nodes are kept in fields so pages can be attached to them
            // later.
            _bsochNode = TlMain.AppendNode(tlObj.Convert(), null);

            tlObj = new TreeListObject("Бланки собеседования");
            _bsobesNode = TlMain.AppendNode(tlObj.Convert(), null);

            tlObj = new TreeListObject("Бланки регистрации");
            _brNode = TlMain.AppendNode(tlObj.Convert(), null);

            tlObj = new TreeListObject("Бланки ответов № 1");
            _bo1Node = TlMain.AppendNode(tlObj.Convert(), null);

            tlObj = new TreeListObject("Бланки ответов № 2");
            _bo2Node = TlMain.AppendNode(tlObj.Convert(), null);

            tlObj = new TreeListObject("Нераспознанные бланки");
            _undefNode = TlMain.AppendNode(tlObj.Convert(), null);
        }

        /// <summary>
        /// Rebuilds every group from the auditorium's stored lists, then sets group and label
        /// visibility from the test type and subject flags in AppContext.Settings. Because it goes
        /// through AddLastScannedImages, loading the package also sets isChaned.
        /// </summary>
        protected override void ShowPackage()
        {
            // Cleared first: unrecognised pages are filled in through AddLastScannedImages as
            // they are placed.
            _undefNode.Nodes.Clear();
            _bsochNode.Nodes.Clear();
            // Reset before each list so that an untyped first page in this list is not attached to
            // the group of the previous list's last page. With lastScannedImage null, such a page
            // goes to _undefNode instead.
            lastScannedImage = null;
            AddLastScannedImages(auditorium.BlanksSoch.Blanks);

            _bsobesNode.Nodes.Clear();
            lastScannedImage = null;
            AddLastScannedImages(auditorium.BlanksSobes.Blanks);

            _brNode.Nodes.Clear();
            lastScannedImage = null;
            AddLastScannedImages(auditorium.BlanksR.Blanks);

            _bo1Node.Nodes.Clear();
            lastScannedImage = null;
            AddLastScannedImages(auditorium.BlanksN1.Blanks);

            _bo2Node.Nodes.Clear();
            lastScannedImage = null;
            AddLastScannedImages(auditorium.BlanksN2.Blanks);

            // For Ege and EgeCps, the essay, interview and registration groups are hidden first,
            // and the subject flags below turn back on what they need. _bo1Node and _bo2Node keep
            // their earlier visibility unless one of the flag branches sets them.
            if (AppContext.Settings.LastTestType == TestTypes.Ege || AppContext.Settings.LastTestType == TestTypes.EgeCps)
            {
                _bsochNode.Visible = false;
                _bsobesNode.Visible = false;
                _brNode.Visible = false;
                if (AppContext.Settings.LastSubjectIsAudio)
                {
                    _brNode.Visible = true;
                    _bo1Node.Visible = false;
                    // For audio subjects, answer sheet 1 is hidden and answer sheet 2 is shown
                    // unless LastExamAudioAsFtc is set.
                    _bo2Node.Visible = AppContext.Settings.LastExamAudioAsFtc ? false : true;
                }
                _lblBlanksZCnt.Visible = false;
                _lblBlanksZText.Visible = false;
                _lblBlanksSobesCnt.Visible = false;
                _lblBlanksSobesText.Visible = false;
                _lblBlanksRCnt.Visible = false;
                _lblBlanksRText.Visible = false;
                _lblBlanks1Cnt.Visible = true;
                _lblBlanks1Text.Visible = true;
                _lblBlanks2Cnt.Visible = true;
                _lblBlanks2Text.Visible = true;
                _lblBlanks2DopCnt.Visible = true;
                _lblBlanks2DopText.Visible = true;
                // The computer-subject branch runs after the audio one, so it overrides the audio
                // settings above, and it always hides answer sheet 2 and its labels.
                if (AppContext.Settings.LastSubjectIsComputer || AppContext.Settings.LastSubjectIsComputerByFtc)
                {
                    if(AppContext.Settings.LastSubjectIsComputer)
                    {
                        _brNode.Visible = true;
                        _bo1Node.Visible = false;
                        _lblBlanksRCnt.Visible = true;
                        _lblBlanksRText.Visible = true;
                        _lblBlanks1Cnt.Visible = false;
                        _lblBlanks1Text.Visible = false;
                    }
                    // Runs after the LastSubjectIsComputer block, so when both flags are set, the
                    // answer sheet 1 layout chosen here is the one that stays.
                    if (AppContext.Settings.LastSubjectIsComputerByFtc)
                    {
                        _brNode.Visible = false;
                        _bo1Node.Visible = true;
                        _lblBlanksRCnt.Visible = false;
                        _lblBlanksRText.Visible = false;
                        _lblBlanks1Cnt.Visible = true;
                        _lblBlanks1Text.Visible = true;
                    }
                    _bo2Node.Visible = false;
                    _lblBlanks2Cnt.Visible = false;
                    _lblBlanks2Text.Visible = false;
                    _lblBlanks2DopCnt.Visible = false;
                    _lblBlanks2DopText.Visible = false;
                }
                else if(AppContext.Settings.LastSubjectIsComputerWithBo2)
                {
                    // LastSubjectIsComputerWithBo2 shows registration and answer sheet 2, with
                    // answer sheet 1 hidden.
                    _brNode.Visible = true;
                    _bo1Node.Visible = false;
                    _bo2Node.Visible = true;
                    _lblBlanksRCnt.Visible = true;
                    _lblBlanksRText.Visible = true;
                    _lblBlanks1Cnt.Visible = false;
                    _lblBlanks1Text.Visible = false;
                    _lblBlanks2Cnt.Visible = true;
                    _lblBlanks2Text.Visible = true;
                    _lblBlanks2DopCnt.Visible = true;
                    _lblBlanks2DopText.Visible = true;
                }
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Gve || AppContext.Settings.LastTestType == TestTypes.Gve11 || AppContext.Settings.LastTestType == TestTypes.Oge)
            {
                // Gve, Gve11 and Oge show only the registration and answer sheet 2 groups, with
                // their labels.
                _bsochNode.Visible = false;
                _bsobesNode.Visible = false;
                _brNode.Visible = true;
                _bo1Node.Visible = false;
                _bo2Node.Visible = true;
                _lblBlanksZCnt.Visible = false;
                _lblBlanksZText.Visible = false;
                _lblBlanksSobesCnt.Visible = false;
                _lblBlanksSobesText.Visible = false;
                _lblBlanksRCnt.Visible = true;
                _lblBlanksRText.Visible = true;
                _lblBlanks1Cnt.Visible = false;
                _lblBlanks1Text.Visible = false;
                _lblBlanks2Cnt.Visible = true;
                _lblBlanks2Text.Visible = true;
                _lblBlanks2DopCnt.Visible = true;
                _lblBlanks2DopText.Visible = true;
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Orc)
            {
                // Orc shows only the essay group. The registration count label stays visible
                // because UpdateStatusBar adds the essay group's SP pages into it.
                _bsochNode.Visible = true;
                _bsobesNode.Visible = false;
                _brNode.Visible = false;
                _bo1Node.Visible = false;
                _bo2Node.Visible = false;
                _lblBlanksZCnt.Visible = true;
                _lblBlanksZText.Visible = true;
                _lblBlanksSobesCnt.Visible = false;
                _lblBlanksSobesText.Visible = false;
                _lblBlanksRCnt.Visible = true;
                _lblBlanksRText.Visible = true;
                _lblBlanks1Cnt.Visible = false;
                _lblBlanks1Text.Visible = false;
                _lblBlanks2Cnt.Visible = false;
                _lblBlanks2Text.Visible = false;
                _lblBlanks2DopCnt.Visible = false;
                _lblBlanks2DopText.Visible = false;
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Sobes)
            {
                // Sobes shows only the interview group and its count. A test type that matches
                // none of these branches leaves visibility unchanged.
                _bsochNode.Visible = false;
                _bsobesNode.Visible = true;
                _brNode.Visible = false;
                _bo1Node.Visible = false;
                _bo2Node.Visible = false;
                _lblBlanksZCnt.Visible = false;
                _lblBlanksZText.Visible = false;
                _lblBlanksSobesCnt.Visible = true;
                _lblBlanksSobesText.Visible = true;
                _lblBlanksRCnt.Visible = false;
                _lblBlanksRText.Visible = false;
                _lblBlanks1Cnt.Visible = false;
                _lblBlanks1Text.Visible = false;
                _lblBlanks2Cnt.Visible = false;
                _lblBlanks2Text.Visible = false;
                _lblBlanks2DopCnt.Visible = false;
                _lblBlanks2DopText.Visible = false;
            }
        }

        /// <summary>
        /// Compares page counts with auditorium.Participants, and for some test types with each
        /// other, choosing the comparison by test type and subject flags. Every mismatch asks the
        /// operator through MsgBoxQuestion.ShowExcl; if a question is declined, the method returns
        /// with nothing saved and the form left open.
        /// </summary>
        protected override void Save()
        {
            if (AppContext.Settings.LastTestType == TestTypes.Ege || AppContext.Settings.LastTestType == TestTypes.EgeCps)
            {
                // All four counts are taken up front, and the branches below use different
                // subsets. Only pages of the exact type are counted, so T back sides never add to
                // these numbers.
                var cntR = GetBRCounts();
                var cnt1L1 = GetBo1Counts();
                var cnt2L1 = GetBo2L1Counts();
                var cnt2L2 = GetBo2L2Counts();
                // Audio subjects are checked before the computer flags, so an audio subject takes
                // this branch whatever the computer flags say.
                if (AppContext.Settings.LastSubjectIsAudio)
                {
                    if(AppContext.Settings.LastExamAudioAsFtc)
                    {
                        // With LastExamAudioAsFtc, only registration blanks are compared with
                        // participants. This matches ShowPackage, which hides answer sheet 2 for
                        // audio subjects in that case.
                        if (auditorium.Participants != cntR)
                        {
                            if (
                                !MsgBoxQuestion.ShowExcl("Не совпадает количество участников с отсканированными бланками." +
                                                         "\n\tУчастников: " + auditorium.Participants +
                                                         "\n\tБланков регистрации: " + cntR + "\n\nПродолжить сохранение?"))
                                return;
                        }
                    }
                    else
                    {
                        // The first question compares registration blanks with sheet 1 of answer
                        // sheet 2. The participant check after it still runs when the operator
                        // chose to continue, so two questions can appear in a row.
                        if (cntR != cnt2L1 &&
                            !MsgBoxQuestion.ShowExcl(
                                "Не совпадает количество регистрационных бланков и бланков ответов № 2.\n\nПродолжить сохранение?"))
                            return;
                        if (auditorium.Participants != cntR || auditorium.Participants != cnt2L1)
                        {
                            var msg = "Не совпадает количество участников с отсканированными бланками."
                                      + "\n\tУчастников: " + auditorium.Participants;
                            // The message lists only the counts that differ. The sheet 2 count
                            // (N2L2) is shown for reference but not compared here;
                            // CheckForBackSideN2 reports an L1/L2 mismatch separately. Example:
                            // Participants 15, cntR 15, cnt2L1 14, cnt2L2 13 gives a message with
                            // 15 participants and the two answer sheet 2 lines, without the
                            // registration line.
                            if (auditorium.Participants != cntR)
                                msg += "\n\tБланков регистрации: " + cntR;
                            if (auditorium.Participants != cnt2L1)
                            {
                                msg += "\n\tБланков ответов № 2 (лист 1): " + cnt2L1;
                                msg += "\n\tБланков ответов № 2 (лист 2): " + cnt2L2;
                            }
                            msg += "\n\nПродолжить сохранение?";
                            if (!MsgBoxQuestion.ShowExcl(msg))
                                return;
                        }
                    }
                }
                else if (AppContext.Settings.LastSubjectIsComputer && !AppContext.Settings.LastSubjectIsComputerByFtc)
                {
                    // LastSubjectIsComputer without LastSubjectIsComputerByFtc compares only
                    // registration blanks with participants.
                    if (auditorium.Participants != cntR)
                    {
                        if (
                            !MsgBoxQuestion.ShowExcl("Не совпадает количество участников с отсканированными бланками." +
                                                     "\n\tУчастников: " + auditorium.Participants +
                                                     "\n\tБланков регистрации: " + cntR + "\n\nПродолжить сохранение?"))
                            return;
                    }
                }
                else if (AppContext.Settings.LastSubjectIsComputerByFtc)
                {
                    // With LastSubjectIsComputerByFtc, answer sheet 1 is the count compared with
                    // participants. This matches ShowPackage, where this flag shows _bo1Node and
                    // hides _brNode.
                    if (auditorium.Participants != cnt1L1)
                    {
                        if (
                            !MsgBoxQuestion.ShowExcl("Не совпадает количество участников с отсканированными бланками." +
                                                     "\n\tУчастников: " + auditorium.Participants +
                                                     "\n\tБланков ответов № 1: " + cnt1L1 + "\n\nПродолжить сохранение?"))
                            return;
                    }
                }
                else if (AppContext.Settings.LastSubjectIsComputerWithBo2)
                {
                    // Builds the same two-count message as the audio branch, without the earlier
                    // registration versus answer sheet 2 question.
                    if (auditorium.Participants != cntR || auditorium.Participants != cnt2L1)
                    {
                        var msg = "Не совпадает количество участников с отсканированными бланками."
                                  + "\n\tУчастников: " + auditorium.Participants;
                        if (auditorium.Participants != cntR)
                            msg += "\n\tБланков регистрации: " + cntR;
                        if (auditorium.Participants != cnt2L1)
                        {
                            msg += "\n\tБланков ответов № 2 (лист 1): " + cnt2L1;
                            msg += "\n\tБланков ответов № 2 (лист 2): " + cnt2L2;
                        }
                        msg += "\n\nПродолжить сохранение?";
                        if (!MsgBoxQuestion.ShowExcl(msg))
                            return;
                    }
                }
                else
                {
                    // Default EGE case: answer sheets 1 and 2 (sheet 1 pages) must match each
                    // other and then the participant count. Declining either question stops the
                    // save.
                    if (cnt1L1 != cnt2L1 &&
                        !MsgBoxQuestion.ShowExcl(
                            "Не совпадает количество бланков ответов № 1 и № 2.\n\nПродолжить сохранение?"))
                        return;
                    if (auditorium.Participants != cnt1L1 || auditorium.Participants != cnt2L1)
                    {
                        var msg = "Не совпадает количество участников с отсканированными бланками."
                                  + "\n\tУчастников: " + auditorium.Participants;
                        if (auditorium.Participants != cnt1L1)
                            msg += "\n\tБланков ответов № 1: " + cnt1L1;
                        if (auditorium.Participants != cnt2L1)
                        {
                            msg += "\n\tБланков ответов № 2 (лист 1): " + cnt2L1;
                            msg += "\n\tБланков ответов № 2 (лист 2): " + cnt2L2;
                        }
                        msg += "\n\nПродолжить сохранение?";
                        if (!MsgBoxQuestion.ShowExcl(msg))
                            return;
                    }
                }
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Gve || AppContext.Settings.LastTestType == TestTypes.Gve11 || AppContext.Settings.LastTestType == TestTypes.Oge)
            {
                // Here answer sheet 2 is counted as plain N2 pages only, so N2L1, N2L2 and N2Dop
                // pages in the group are not included in cnt2.
                var cntR = GetBRCounts();
                var cnt2 = GetBo2Counts();
                if (cntR != cnt2 && !MsgBoxQuestion.ShowExcl("Не совпадает количество бланков регистрации и бланков ответов № 2.\n\nПродолжить сохранение?"))
                    return;
                if (auditorium.Participants != cntR || auditorium.Participants != cnt2)
                {
                    var msg = "Не совпадает количество участников с отсканированными бланками."
                                  + "\n\tУчастников: " + auditorium.Participants;
                    if (auditorium.Participants != cntR)
                        msg += "\n\tБланков регистрации: " + cntR;
                    if (auditorium.Participants != cnt2)
                    {
                        msg += "\n\tБланков ответов № 2: " + cnt2;
                    }
                    msg += "\n\nПродолжить сохранение?";
                    if (!MsgBoxQuestion.ShowExcl(msg))
                        return;
                }
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Orc)
            {
                // Orc counts the essay group's SP pages as registration blanks. Z pages are not
                // compared with participants here.
                var count = GetBSochRCounts();
                if(auditorium.Participants != count)
                {
                    var msg = "Не совпадает количество участников с отсканированными бланками регистрации."
                                  + "\n\tУчастников: " + auditorium.Participants;
                    if (auditorium.Participants != count)
                        msg += "\n\tБланков регистрации: " + count;
                    msg += "\n\nПродолжить сохранение?";
                    if (!MsgBoxQuestion.ShowExcl(msg))
                        return;
                }
            }
            else if (AppContext.Settings.LastTestType == TestTypes.Sobes)
            {
                // Sobes compares the SS pages of the interview group with participants.
                var count = GetBSobesCounts();
                if (auditorium.Participants != count)
                {
                    var msg = "Не совпадает количество участников с отсканированными бланками."
                                  + "\n\tУчастников: " + auditorium.Participants;
                    if (auditorium.Participants != count)
                        msg += "\n\tБланков: " + count;
                    msg += "\n\nПродолжить сохранение?";
                    if (!MsgBoxQuestion.ShowExcl(msg))
                        return;
                }
            }
            // Reached on every path where the operator did not decline a warning. Validation
            // errors from CheckErrors do not block saving here; a failed save does.
            if (!SavePackage())
                return;
            // isSaved is set only after SavePackage succeeds, and then the form closes.
            isSaved = true;
            Close();
        }

        /// <summary>
        /// Any failure is passed to ExceptionProcessor and false is returned, so Save leaves the
        /// form open and unsaved.
        /// </summary>
        private bool SavePackage()
        {
            try
            {
                // Each list is cleared and refilled from the tree in tree order. Pages the
                // operator removed, reordered or retyped in the tree are saved that way.
                auditorium.BlanksSoch.Blanks.Clear();
                foreach (TreeListNode node in _bsochNode.Nodes)
                {
                    var img = (TreeListImageObject)node.Tag;
                    auditorium.BlanksSoch.Blanks.Add(img.ScannedImage);
                    // MoveFile is called before IsNew is cleared. After that, GetImagePath and
                    // GetPreviewImagePath resolve this image through the package instead of
                    // through its temp path.
                    MoveFile(img.ScannedImage);
                    img.ScannedImage.IsNew = false;
                }

                auditorium.BlanksSobes.Blanks.Clear();
                foreach (TreeListNode node in _bsobesNode.Nodes)
                {
                    var img = (TreeListImageObject)node.Tag;
                    auditorium.BlanksSobes.Blanks.Add(img.ScannedImage);
                    MoveFile(img.ScannedImage);
                    img.ScannedImage.IsNew = false;
                }

                auditorium.BlanksR.Blanks.Clear();
                foreach (TreeListNode node in _brNode.Nodes)
                {
                    var img = (TreeListImageObject)node.Tag;
                    // Only R pages from the registration group are stored. A T page placed here,
                    // for example by ChangeViewImageBlankType with isBackSide, is neither added to
                    // BlanksR nor moved.
                    if (img.ScannedImage.BlankType == BlankTypes.R)
                    {
                        auditorium.BlanksR.Blanks.Add(img.ScannedImage);
                        MoveFile(img.ScannedImage);
                        img.ScannedImage.IsNew = false;
                    }
                }

                auditorium.BlanksN1.Blanks.Clear();
                foreach (TreeListNode node in _bo1Node.Nodes)
                {
                    var img = (TreeListImageObject)node.Tag;
                    // Likewise, only N1 pages are kept for answer sheet 1.
                    if (img.ScannedImage.BlankType == BlankTypes.N1)
                    {
                        auditorium.BlanksN1.Blanks.Add(img.ScannedImage);
                        MoveFile(img.ScannedImage);
                        img.ScannedImage.IsNew = false;
                    }
                }

                // As with the essay and interview groups, every page here is stored whatever its
                // type, including T back sides and N2Dop extras.
                auditorium.BlanksN2.Blanks.Clear();
                foreach (TreeListNode node in _bo2Node.Nodes)
                {
                    var img = (TreeListImageObject)node.Tag;
                    auditorium.BlanksN2.Blanks.Add(img.ScannedImage);
                    MoveFile(img.ScannedImage);
                    img.ScannedImage.IsNew = false;
                }

                package.Save();
                return true;
            }
            catch (System.Exception ex)
            {
                ExceptionProcessor.ProcessException(ex);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the error list from scratch on each call. ChangeBlankType calls it after every
        /// retype, so the list always reflects the current tree.
        /// </summary>
        protected override void CheckErrors()
        {
            errors = new List<ErrorItem>();

            // Each unplaced page is one error, labelled with the group's display text in column
            // TlColMain.
            foreach (TreeListNode node in _undefNode.Nodes)
            {
                var img = (TreeListImageObject)node.Tag;
                var error = new ErrorItem { PageNumber = img.Number, BlankTypeText = _undefNode.GetDisplayText(TlColMain), Text = "Не должно быть нераспознанных бланков." };
                errors.Add(error);
            }

            // The order checks run per group; the interview group gets none.
            CheckForBackSideSoch();
            CheckForBackSideR();
            CheckForBackSideN1();
            CheckForBackSideN2();

            // CheckImages runs on the essay, registration and both answer sheet groups, but not on
            // the interview or unplaced groups.
            CheckImages(_bsochNode);
            CheckImages(_brNode);
            CheckImages(_bo1Node);
            CheckImages(_bo2Node);

            ShowErrors();
        }

        /// <summary>
        /// Checks the essay group's page sequence. The group must start with an SP page and have
        /// more than one page, and it must alternate with T back sides when the second page is T.
        /// After that, each SP must be followed by a Z, and Z pages with certain barcodes must be
        /// followed by a T.
        /// </summary>
        private void CheckForBackSideSoch()
        {
            if (_bsochNode.Nodes.Count == 0)
                return;

            //Проверка первых бланков
            var imgObj = (TreeListImageObject)_bsochNode.Nodes[0].Tag;
            // A wrong first page ends the essay checks here, because every later check assumes
            // page 0 is SP.
            if (imgObj.ScannedImage.BlankType != BlankTypes.SP) //первой всегда идет бланк регистрации
            {
                var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "Среди бланков сочинений первой страницей идет " + imgObj.Text + "." };
                errors.Add(error);
                return;
            }

            // A lone SP page is reported with PageNumber 0 rather than a page's Number, and
            // nothing further is checked.
            if (_bsochNode.Nodes.Count == 1)
            {
                var error = new ErrorItem() { PageNumber = 0, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "Нет отсканированных бланков записи." };
                errors.Add(error);
                return;
            }

            var i = 0;
            imgObj = (TreeListImageObject)_bsochNode.Nodes[1].Tag;
            // The second page sets the layout for the whole group. If it is T, the group is
            // treated as double-sided and every front page must be followed by its back.
            bool isDoubleSide = imgObj.ScannedImage.BlankType == BlankTypes.T;
            if (isDoubleSide)
            {
                // Double-sided groups need an even page count. An odd count is reported once and
                // the pairing walk is skipped.
                if (_bsochNode.Nodes.Count % 2 == 1)
                {
                    var error = new ErrorItem() { PageNumber = 0, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "Нечетное количество страниц." };
                    errors.Add(error);
                }
                else
                {
                    // lastType starts as T so that page 0 is read as a front side. After that,
                    // faces alternate: after a T a front is expected, and after any other type a
                    // T. Example: SP,T,Z,T passes; SP,T,Z,Z flags index 3 and reports that page's
                    // Number minus 1, pointing at the Z that lacks its back.
                    var lastType = BlankTypes.T;
                    for (int index = 0; index < _bsochNode.Nodes.Count; index++)
                    {
                        imgObj = (TreeListImageObject)_bsochNode.Nodes[index].Tag;
                        if (lastType == BlankTypes.T) //лицевая сторона бланка
                        {
                            if (imgObj.ScannedImage.BlankType == BlankTypes.T)
                            {
                                var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "Оборотная сторона бланка без лицевой." };
                                errors.Add(error);
                            }
                        }
                        else //оборотная сторона бланка
                        {
                            if (imgObj.ScannedImage.BlankType != BlankTypes.T)
                            {
                                var error = new ErrorItem() { PageNumber = imgObj.Number - 1, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "За бланком должна следовать его оборотная сторона." };
                                errors.Add(error);
                            }
                        }
                        lastType = imgObj.ScannedImage.BlankType;
                    }
                }
            }
            else
            {
                // Single-sided layout: any T page is reported against the page before it. Index
                // i-1 is never -1 here, because page 0 was already confirmed to be SP.
                i = 0;
                foreach (TreeListNode node in _bsochNode.Nodes)
                {
                    imgObj = (TreeListImageObject)node.Tag;
                    if (imgObj.ScannedImage.BlankType == BlankTypes.T)
                    {
                        imgObj = (TreeListImageObject)_bsochNode.Nodes[i - 1].Tag;
                        var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "За бланком идет его оборотная сторона." };
                        errors.Add(error);
                    }
                    i++;
                }
            }

            i = 0;
            foreach (TreeListNode node in _bsochNode.Nodes)
            {
                imgObj = (TreeListImageObject)node.Tag;
                if (imgObj.ScannedImage.BlankType == BlankTypes.SP) //за бланком регистации должен идти бланк записи
                {
                    // Each SP must be followed by a Z, skipping one page when the group is
                    // double-sided. Example: a double-sided SP at index 2 looks at index 4, and a
                    // missing index 4 also counts as an error.
                    var nextImgIndex = i + (isDoubleSide ? 2 : 1);
                    if (_bsochNode.Nodes.Count <= nextImgIndex || ((TreeListImageObject)_bsochNode.Nodes[nextImgIndex].Tag).ScannedImage.BlankType != BlankTypes.Z)
                    {
                        var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "За бланком регистации должен следовать бланк записи." };
                        errors.Add(error);
                    }
                }
                i++;
            }

            i = 0;
            foreach (TreeListNode node in _bsochNode.Nodes)
            {
                imgObj = (TreeListImageObject)node.Tag;
                if (imgObj.ScannedImage.BlankType == BlankTypes.Z)
                {
                    // Z pages whose barcode contains either of these two substrings must be
                    // followed directly by a T page, whatever layout was detected above. A null
                    // barcode skips the test.
                    if ((imgObj.ScannedImage.Barcode?.Contains("10032") == true || imgObj.ScannedImage.Barcode?.Contains("10034") == true))
                    {
                        if (_bsochNode.Nodes.Count <= i + 1 || ((TreeListImageObject)_bsochNode.Nodes[i + 1].Tag).ScannedImage.BlankType != BlankTypes.T)
                        {
                            var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bsochNode.GetDisplayText(TlColMain), Text = "За двусторонним бланком записи должна следовать оборотная сторона." };
                            errors.Add(error);
                        }
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Only the first page of the registration group is checked; pages after it are not
        /// examined here.
        /// </summary>
        private void CheckForBackSideR()
        {
            if (_brNode.Nodes.Count == 0)
                return;

            var firstImg = (TreeListImageObject)_brNode.Nodes[0].Tag;
            if (firstImg.ScannedImage.BlankType != BlankTypes.R) //первой всегда идет бланк регистрации
            {
                var error = new ErrorItem() { PageNumber = firstImg.Number, BlankTypeText = _brNode.GetDisplayText(TlColMain), Text = "Среди регистрационных бланков первой страницей идет " + firstImg.Text + "." };
                errors.Add(error);
            }
        }

        /// <summary>
        /// Only the first page of answer sheet 1 must be N1; later pages are not checked here.
        /// </summary>
        private void CheckForBackSideN1()
        {
            if (_bo1Node.Nodes.Count == 0)
                return;

            //Проверка первых бланков
            var firstImg = (TreeListImageObject)_bo1Node.Nodes[0].Tag;
            if (firstImg.ScannedImage.BlankType != BlankTypes.N1)
            {
                var error = new ErrorItem() { PageNumber = firstImg.Number, BlankTypeText = _bo1Node.GetDisplayText(TlColMain), Text = "Среди бланков ответов № 1 первой страницей идет " + firstImg.Text + "." };
                errors.Add(error);
                return;
            }
        }

        /// <summary>
        /// Checks answer sheet 2 in steps, and each failing step returns before the next. The first
        /// page must be N2 or N2L1; for Ege and EgeCps the sheet 1 and sheet 2 counts must match;
        /// then faces are paired as in CheckForBackSideSoch.
        /// </summary>
        private void CheckForBackSideN2()
        {
            if (_bo2Node.Nodes.Count == 0)
                return;

            //Проверка первых бланков
            var imgObj = (TreeListImageObject)_bo2Node.Nodes[0].Tag;
            if (imgObj.ScannedImage.BlankType != BlankTypes.N2 && imgObj.ScannedImage.BlankType != BlankTypes.N2L1)
            {
                var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bo2Node.GetDisplayText(TlColMain), Text = "Среди бланков ответов № 2 первой страницей идет " + imgObj.Text + "." };
                errors.Add(error);
                return;
            } 
            
            // A sheet 1 and sheet 2 count mismatch ends the check here, so face pairing is not
            // reported until the counts agree.
            if((AppContext.Settings.LastTestType == TestTypes.Ege || AppContext.Settings.LastTestType == TestTypes.EgeCps) && GetBo2L1Counts() != GetBo2L2Counts())
            {
                var error = new ErrorItem() { PageNumber = 0, BlankTypeText = _bo2Node.GetDisplayText(TlColMain), Text = "Не совпадает количество листов 1 и листов 2." };
                errors.Add(error);
                return;
            }

            // A group with a single page has no layout to check.
            if (_bo2Node.Nodes.Count <= 1)
                return;

            // As in the essay group, the second page decides whether the whole group is treated as
            // double-sided.
            imgObj = (TreeListImageObject)_bo2Node.Nodes[1].Tag;
            bool isDoubleSide = imgObj.ScannedImage.BlankType == BlankTypes.T;
            if (isDoubleSide)
            {
                if (_bo2Node.Nodes.Count % 2 == 1)
                {
                    var error = new ErrorItem() { PageNumber = 0, BlankTypeText = _bo2Node.GetDisplayText(TlColMain), Text = "Нечетное количество страниц." };
                    errors.Add(error);
                }
                else
                {
                    // Same alternation as in the essay group: lastType starts at T, and a missing
                    // back side is reported at the following page's Number minus 1.
                    var lastType = BlankTypes.T;
                    for (int index = 0; index < _bo2Node.Nodes.Count; index++)
                    {
                        imgObj = (TreeListImageObject)_bo2Node.Nodes[index].Tag;
                        if (lastType == BlankTypes.T) //лицевая сторона бланка
                        {
                            if (imgObj.ScannedImage.BlankType == BlankTypes.T)
                            {
                                var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bo2Node.GetDisplayText(TlColMain), Text = "Оборотная сторона бланка без лицевой." };
                                errors.Add(error);
                            }
                        }
                        else //оборотная сторона бланка
                        {
                            if (imgObj.ScannedImage.BlankType != BlankTypes.T)
                            {
                                var error = new ErrorItem() { PageNumber = imgObj.Number - 1, BlankTypeText = _bo2Node.GetDisplayText(TlColMain), Text = "За бланком должна следовать его оборотная сторона." };
                                errors.Add(error);
                            }
                        }
                        lastType = imgObj.ScannedImage.BlankType;
                    }
                }
            }
            else
            {
                foreach (TreeListNode node in _bo2Node.Nodes)
                {
                    imgObj = (TreeListImageObject)node.Tag;
                    // Single-sided: any T page is reported against its PrevNode. A T at the head
                    // cannot reach this point, because the first-page check above already rejects
                    // it.
                    if (imgObj.ScannedImage.BlankType == BlankTypes.T && node.PrevNode != null)
                    {
                        imgObj = (TreeListImageObject)node.PrevNode.Tag;
                        var error = new ErrorItem() { PageNumber = imgObj.Number, BlankTypeText = _bo2Node.GetDisplayText(TlColMain), Text = "За бланком идет его оборотная сторона." };
                        errors.Add(error);
                    }
                }
            }
        }

        /// <summary>
        /// isNew selects the image's temp path; otherwise the package computes the path for this
        /// auditorium.
        /// </summary>
        protected override string GetImagePath(ScannedImage img, bool isNew)
        {
            if (isNew)
                return img.TempFilePath;
            return package.GetAuditoriumImagePath(auditorium, img);
        }

        /// <summary>
        /// Preview counterpart of GetImagePath, making the same choice between the temp path and
        /// the package path.
        /// </summary>
        protected override string GetPreviewImagePath(ScannedImage img, bool isNew)
        {
            if (isNew)
                return img.TempFilePreviewPath;
            return package.GetAuditoriumImagePreviewPath(auditorium, img);
        }

        /// <summary>
        /// Places each image under a group and returns the created nodes in input order. Typed
        /// images go to their own group. Any other type, such as T back sides, follows
        /// lastScannedImage, which is the image handled just before it and which carries over
        /// between calls.
        /// </summary>
        protected override List<TreeListNode> AddLastScannedImages(List<ScannedImage> lst)
        {
            var result = new List<TreeListNode>();
            // BeginUnboundLoad and EndUnboundLoad bracket the batch of appends.
            TlMain.BeginUnboundLoad();
            foreach (var image in lst)
            {
                TreeListNode imageNode = null;
                if (image.BlankType == BlankTypes.R)
                    imageNode = AddImageNode(_brNode, image);
                else if (image.BlankType == BlankTypes.N1)
                    imageNode = AddImageNode(_bo1Node, image);
                else if (image.BlankType == BlankTypes.N2 || image.BlankType == BlankTypes.N2L1 || image.BlankType == BlankTypes.N2L2)
                    imageNode = AddImageNode(_bo2Node, image);
                else if (image.BlankType == BlankTypes.N2Dop)
                    imageNode = AddImageNode(_bo2Node, image);
                else if (image.BlankType == BlankTypes.SP)
                    imageNode = AddImageNode(_bsochNode, image);
                else if (image.BlankType == BlankTypes.Z)
                    imageNode = AddImageNode(_bsochNode, image);
                else if (image.BlankType == BlankTypes.SS)
                    imageNode = AddImageNode(_bsobesNode, image);
                else 
                {
                    // An untyped page joins the group of the previous image, passing true as
                    // AddImageNode's extra argument. Example: R, T, T puts the first T under
                    // _brNode, but the second T sees a lastScannedImage of type T, matches no
                    // branch and lands in _undefNode. An untyped page after an SS page also goes
                    // to _undefNode.
                    if (lastScannedImage != null)
                    {
                        if (lastScannedImage.BlankType == BlankTypes.R)
                            imageNode = AddImageNode(_brNode, image, true);
                        else if (lastScannedImage.BlankType == BlankTypes.N1)
                            imageNode = AddImageNode(_bo1Node, image, true);
                        else if (lastScannedImage.BlankType == BlankTypes.N2 || lastScannedImage.BlankType == BlankTypes.N2L1 || lastScannedImage.BlankType == BlankTypes.N2L2)
                            imageNode = AddImageNode(_bo2Node, image, true);
                        else if (lastScannedImage.BlankType == BlankTypes.N2Dop)
                            imageNode = AddImageNode(_bo2Node, image, true);
                        else if (lastScannedImage.BlankType == BlankTypes.SP)
                            imageNode = AddImageNode(_bsochNode, image, true);
                        else if (lastScannedImage.BlankType == BlankTypes.Z)
                            imageNode = AddImageNode(_bsochNode, image, true);
                        else
                            imageNode = AddImageNode(_undefNode, image);
                    }
                    else
                        imageNode = AddImageNode(_undefNode, image);
                }
                // Updated for every image, typed or not. This is why a second untyped page in a
                // row ends up unplaced.
                lastScannedImage = image;
                if (imageNode != null)
                    result.Add(imageNode);
            }
            TlMain.EndUnboundLoad();
            // Set even when lst is empty, so every call marks the view as changed.
            isChaned = true;
            return result;
        }

        /// <summary>
        /// Asks for a new type for the page being viewed. On OK it retypes the page, then reruns
        /// CheckErrors and UpdateStatusBar so that errors and counts reflect the change. Any other
        /// dialog result returns before anything changes.
        /// </summary>
        protected override void ChangeBlankType()
        {
            using (var frm = new ChangeBlankTypeForm(true, AppContext.Settings.LastTestType))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                ChangeViewImageBlankType(frm.SelectedBlankType, frm.SelectedIsBackSide);
                CheckErrors();
                UpdateStatusBar();
            }
        }

        /// <summary>
        /// Retypes viewScannedImage and moves its node to the group that matches the chosen type.
        /// </summary>
        private void ChangeViewImageBlankType(BlankTypes blankType, bool isBackSide)
        {
            TreeListNode newParent = null;
            // Types without a matching group leave newParent null.
            if (blankType == BlankTypes.R) //бланк регистартции
                newParent = _brNode;
            else if (blankType == BlankTypes.N1)
                newParent = _bo1Node;
            else if (blankType == BlankTypes.N2 || blankType == BlankTypes.N2L1 || blankType == BlankTypes.N2L2 || blankType == BlankTypes.N2Dop)
                newParent = _bo2Node;
            else if (blankType == BlankTypes.SP || blankType == BlankTypes.Z)
                newParent = _bsochNode;
            else if (blankType == BlankTypes.SS)
                newParent = _bsobesNode;

            TreeListNode oldParent = null;
            TreeListNode node = null;
            // Searches every root group for the node whose image is viewScannedImage by reference.
            // The break leaves only the inner loop, so the outer loop keeps scanning the remaining
            // groups.
            foreach (TreeListNode parentNd in TlMain.Nodes)
            {
                foreach (TreeListNode cldNode in parentNd.Nodes)
                {
                    if ((((TreeListImageObject)cldNode.Tag).ScannedImage) == viewScannedImage)
                    {
                        oldParent = parentNd;
                        node = cldNode;
                        break;
                    }
                }
            }

            var obj = (TreeListImageObject)node.Tag;
            obj.Text = GetImageBlankText(blankType, isBackSide);
            // A back side keeps the group of the chosen type but stores BlankType T, so the count
            // helpers and SavePackage's R and N1 filters skip it. Example: choosing R with
            // isBackSide puts the page under _brNode as T, where GetBRCounts does not count it.
            if (isBackSide)
                viewScannedImage.BlankType = BlankTypes.T;
            else
                viewScannedImage.BlankType = blankType;

            // A moved page is removed and appended again, so it ends up last in its new group;
            // that position then matters to the order checks.
            if (newParent != oldParent)
            {
                oldParent.Nodes.Remove(node);
                node = TlMain.AppendNode(obj.Convert(), newParent);
                // AppendNode returns a new node, so the Tag must be set again for the count and
                // check methods to read its image.
                node.Tag = obj;
            }

            UpdateTree();

            // The node is reselected so the view stays on the page just retyped.
            SetSelectedAndFocusedNode(new List<TreeListNode> { node });
            isChaned = true;
        }

        /// <summary>
        /// Refreshes every count label from the current tree, including labels that ShowPackage has
        /// hidden.
        /// </summary>
        protected override void UpdateStatusBar()
        {
            _lblBlanksZCnt.Text = GetBSochZCounts().ToString();
            _lblBlanksSobesCnt.Text = GetBSobesCounts().ToString();
            // The registration count adds the essay group's SP pages to the R pages, so the same
            // label serves Orc as well as the other test types.
            _lblBlanksRCnt.Text = (GetBRCounts() + GetBSochRCounts()).ToString();
            _lblBlanks1Cnt.Text = GetBo1Counts().ToString();
            // For Ege and EgeCps, answer sheet 2 is shown as sheet 1 count / sheet 2 count, for
            // example "14 / 13"; otherwise only plain N2 pages are counted.
            if (AppContext.Settings.LastTestType == TestTypes.Ege || AppContext.Settings.LastTestType == TestTypes.EgeCps)
                _lblBlanks2Cnt.Text = GetBo2L1Counts() + " / " + GetBo2L2Counts();
            else
                _lblBlanks2Cnt.Text = GetBo2Counts().ToString();
            _lblBlanks2DopCnt.Text = GetBo2DopCounts().ToString();
            // Unplaced pages are counted as all children of _undefNode, whatever their type.
            _lblBlanksUndefCnt.Text = _undefNode.Nodes.Count.ToString();
        }

        private int GetBSochRCounts()
        {
            // The essay group's SP pages are counted as its registration blanks, both by Save for
            // Orc and by the status bar.
            return GetBlanksCount(_bsochNode, BlankTypes.SP);
        }

        private int GetBSochZCounts()
        {
            return GetBlanksCount(_bsochNode, BlankTypes.Z);
        }

        private int GetBSobesCounts()
        {
            return GetBlanksCount(_bsobesNode, BlankTypes.SS);
        }

        private int GetBRCounts()
        {
            return GetBlanksCount(_brNode, BlankTypes.R);
        }

        private int GetBo1Counts()
        {
            return GetBlanksCount(_bo1Node, BlankTypes.N1);
        }

        /// <summary>
        /// Counts only plain N2 pages, which Save uses for Gve, Gve11 and Oge. Split L1 and L2
        /// sheets are counted by the next two helpers.
        /// </summary>
        private int GetBo2Counts()
        {
            return GetBlanksCount(_bo2Node, BlankTypes.N2);
        }

        private int GetBo2L1Counts()
        {
            return GetBlanksCount(_bo2Node, BlankTypes.N2L1);
        }

        private int GetBo2L2Counts()
        {
            return GetBlanksCount(_bo2Node, BlankTypes.N2L2);
        }

        private int GetBo2DopCounts()
        {
            return GetBlanksCount(_bo2Node, BlankTypes.N2Dop);
        }

        /// <summary>
        /// Counts the direct children of tlNode whose BlankType equals blankType exactly. T back
        /// sides and other types in the same group are not counted, and an empty group gives 0.
        /// </summary>
        private int GetBlanksCount(TreeListNode tlNode, BlankTypes blankType)
        {
            var res = 0;
            foreach (TreeListNode node in tlNode.Nodes)
            {
                var imgObj = (TreeListImageObject)node.Tag;
                if (imgObj.ScannedImage.BlankType == blankType)
                    res++;
            }
            return res;
        }
    }
}
