/*
 * Shows one package's scanned blank pages in a tree grouped by blank type, previews the selected
 * page, and takes new pages from the scanner or from TIFF files. Both sources go through
 * OnNewImage, which runs barcode recognition and buffers the results in newScannedImages;
 * ScanManager_ScanCompleted then passes the buffer to AddLastScannedImages, rechecks errors and
 * enables the tree again. Show must run before scanning, because it sets exam, package and
 * auditorium and resets the per-session lists and flags. Tree building, file paths, error checks,
 * the status bar, saving and blank-type changes are virtual hooks whose base bodies do nothing, so
 * a derived class supplies them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using USE55.Controls;
using USE55.Common.Exceptions;
using USE55.Common.MsgBoxes;
using USE55.Common;
using RemoteScanning.Common;
using RemoteScanning.Package;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.IO;
using System.Linq;
using RemoteScanning.Reader;
using System.Threading;
using log4net;
using System.Drawing;

namespace RemoteScanning
{
    public partial class BlanksControl : UserControl
    {
        /// <summary>
        /// Raised by Close with a null sender and null arguments, and only after the user has
        /// agreed to close.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// Give derived classes access to designer controls that are otherwise private to this
        /// partial class.
        /// </summary>
        protected TreeList TlMain { get { return tlMain; } }
        protected TreeListColumn TlColMain { get { return tlColMain; } }
        protected StatusStrip StatusStripMain { get { return statusStripMain; } }

        /// <summary>
        /// Assigned from the constructor argument after the virtual fill hooks have already run;
        /// nothing in this class reads it.
        /// </summary>
        protected readonly ILog _log;

        /// <summary>
        /// Show assigns auditorium only when the auditorium code is positive. DeleteSelectedBlanks
        /// uses a null auditorium to pick the station-level (Vd) file paths.
        /// </summary>
        protected Exam exam;
        protected StationPackage package;
        protected StationAuditorum auditorium;

        /// <summary>
        /// lastScannedImage is only reset to null by Show. viewScannedImage is the page in the
        /// preview: ShowImage sets it after a successful load, CloseCurrentImage clears it, and
        /// Rotate works on it.
        /// </summary>
        protected ScannedImage lastScannedImage;
        protected ScannedImage viewScannedImage;

        /// <summary>
        /// Pages recognized since the last completion. OnNewImage fills it,
        /// ScanManager_ScanCompleted drains and clears it, Show replaces it, and its count feeds
        /// the scanning label.
        /// </summary>
        List<ScannedImage> newScannedImages = new List<ScannedImage>();
        /// <summary>
        /// This class never assigns the list, so a derived CheckErrors must set it before TrySave,
        /// ShowErrors or the error link read Count.
        /// </summary>
        protected List<ErrorItem> errors;
        /// <summary>
        /// Temporary files of copied or deleted pages and saved files of deleted pages. Close
        /// removes them only when isSaved is set, so closing without a save leaves them on disk.
        /// </summary>
        protected List<string> filesToDelteOnClose = new List<string>();

        /// <summary>
        /// This class never sets isSaved to true; Show clears both flags. isChaned is set by
        /// deleting pages and by moving a page, and together the two flags decide whether Close
        /// asks for confirmation.
        /// </summary>
        protected bool isSaved;
        protected bool isChaned;

        public BlanksControl(ILog log)
        {
            InitializeComponent();

            // These virtual hooks run from the base constructor, so an override runs before the
            // derived constructor body and before _log is set.
            InitialFillTree();
            InitialFillStatusStrip();

            // Keeps the tree's normal look while it is disabled during scanning.
            tlMain.UseDisabledStatePainter = false;

            // The blank-type and rotate panels stay hidden until a single page is selected.
            lblBlankType.Text = "";
            lblScanning.Text = "";

            panelBlankType.Visible = false;
            panelImgActions.Visible = false;

            _log = log;

            // Without the recognition engine the screen still shows and saves the pages already
            // scanned; the reason is shown to the user.
            try
            {
                // Each handler checks Visible first, so events that arrive while the control is
                // hidden are ignored.
                AppContext.ScanManager.ImageScanned += new ScannedImageEventHandler(ScanManager_ImageScanned);
                AppContext.ScanManager.ScanCompleted += new EventHandler(ScanManager_ScanCompleted);
                AppContext.ScanManager.ScanError += new ScanErrorEventHandler(ScanManager_ScanError);
            }
            catch (Exception ex)
            {
                ExceptionProcessor.ProcessException(ex);
            }

            tlMain.SelectionChanged += new EventHandler(TlMain_SelectionChanged);
            tlMain.KeyUp += new KeyEventHandler(TlMain_KeyUp);
            tlMain.MouseClick += new MouseEventHandler(tlMain_MouseClick);

            // Matches the label width to the preview so its centered text sits in the preview
            // area.
            lblScanning.Width = imagePanel.Width;
        }

        /// <summary>
        /// Also called from ScanManager_ScanError and from the file import with null arguments,
        /// which makes it the single place where buffered pages enter the tree.
        /// </summary>
        void ScanManager_ScanCompleted(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }

            // The new nodes are selected, and the last one is focused.
            var newNodes = AddLastScannedImages(newScannedImages);
            SetSelectedAndFocusedNode(newNodes);

            // Each parent (blank-type) node of a new page is collected once and expanded, because
            // StartScanning collapsed every root node.
            var rootNodes = new List<TreeListNode>();
            newNodes.ForEach(x =>
            {
                if (x.ParentNode != null && !rootNodes.Contains(x.ParentNode))
                {
                    rootNodes.Add(x.ParentNode);
                }
            });
            rootNodes.ForEach(x =>
            {
                x.Expanded = true;
            });

            // Errors are rechecked before the status bar updates, since the new pages can add size
            // or resolution errors.
            CheckErrors();
            UpdateStatusBar();

            tlMain.Enabled = true;
            lblScanning.Visible = false;
            imagePanel.Visible = true;
            // The buffer is cleared only after the nodes exist, so the next scan starts counting
            // from zero.
            newScannedImages.Clear();
        }

        /// <summary>
        /// A failed scan is shown to the user and the screen is enabled again with the pages
        /// scanned so far.
        /// </summary>
        void ScanManager_ScanError(object sender, ScanErrorEventArgs e)
        {
            if (!Visible)
            {
                return;
            }

            MsgBoxExcl.Show(e.ErrorMessage);
            ScanManager_ScanCompleted(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Passes scanned as true, so the scanner's source file is deleted once recognition has
        /// produced its own copies.
        /// </summary>
        void ScanManager_ImageScanned(object sender, ImageScannedEventArgs e)
        {
            if (!Visible)
            {
                return;
            }

            OnNewImage(e.FilePath, true);
        }

        /// <summary>
        /// One input file can yield several pages, and each one becomes a ScannedImage marked IsNew
        /// with the recognizer's temporary paths. Only the last page is previewed, without the
        /// rotate and type panels. When scanned is false (file import), the input file is kept and
        /// the counter label is not shown. Exceptions are reported and not rethrown, so a bad file
        /// leaves earlier buffered pages in place.
        /// </summary>
        public void OnNewImage(string filePath, bool scanned)
        {
            try
            {
                // The recognizer receives the last test type from the settings together with the
                // path.
                var lst = AppContext.BarcodeRecognizer.ProcessFile(AppContext.Settings.LastTestType, filePath);

                ScannedImage lastImage = null;

                foreach (var img in lst)
                {
                    var scannedImage = new ScannedImage();
                    scannedImage.Barcode = img.Barcode;
                    scannedImage.BlankType = img.BlankType;
                    scannedImage.TempFilePath = img.FilePath;
                    scannedImage.TempFilePreviewPath = img.FilePathPreview;
                    scannedImage.IsNew = true;
                    scannedImage.Width = img.Width;
                    scannedImage.Height = img.Height;
                    scannedImage.XResolution = img.XResolution;
                    scannedImage.YResolution = img.YResolution;

                    newScannedImages.Add(scannedImage);

                    lastImage = scannedImage;
                }

                // An empty result list leaves the preview as it was.
                if (lastImage != null)
                {
                    ShowImage(lastImage, false);
                }

                if (scanned)
                {
                    ShowScanningLabel();

                    // Safe to remove at this point because every ScannedImage refers to the
                    // recognizer's output paths, not to filePath.
                    WorkDirectories.SafeDeteleFile(filePath);
                }
            }
            catch (Exception ex)
            {
                ExceptionProcessor.ProcessException(ex);
            }
        }

        /// <summary>
        /// Hides the second info row, then shrinks the group box by 21 pixels. The tree and the
        /// preview move up by the same amount and grow by it, so their bottom edges stay where they
        /// were.
        /// </summary>
        protected void HideAuditorium()
        {
            int hiddenRowsHeight = 21;

            lblAuditoriumText.Visible = false;
            lblAuditorium.Visible = false;

            lblParticipantsText.Visible = false;
            lblParticipants.Visible = false;

            grInfo.Height = grInfo.Height - hiddenRowsHeight;

            tlMain.Location = new System.Drawing.Point(tlMain.Location.X, tlMain.Location.Y - hiddenRowsHeight);
            tlMain.Height = tlMain.Height + hiddenRowsHeight;

            imagePanel.Location = new System.Drawing.Point(imagePanel.Location.X, imagePanel.Location.Y - hiddenRowsHeight);
            imagePanel.Height = imagePanel.Height + hiddenRowsHeight;
        }

        /// <summary>
        /// Goes through the same path as the menu. DeleteSelectedBlanks checks whether the delete
        /// item is enabled, so the key works only for selections that allow deletion.
        /// </summary>
        private void TlMain_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedBlanks();
            }
        }

        /// <summary>
        /// Every action is first disabled and then enabled again from the shape of the selection.
        /// Level 0 is a blank-type node and level 1 is a page node.
        /// </summary>
        private void TlMain_SelectionChanged(object sender, EventArgs e)
        {
            panelImgActions.Visible = false;
            panelBlankType.Visible = false;
            mnuChangeBlankType.Enabled = false;
            mnuChangePageNumber.Enabled = false;
            mnuDeleteBlanks.Enabled = false;

            if (tlMain.Selection.Count == 1)
            {
                // A single type node clears the preview, leaving the panels hidden.
                if (tlMain.Selection[0].Level == 0)
                {
                    CloseCurrentImage();
                }
                else if (tlMain.Selection[0].Level == 1)
                {
                    // Page nodes always carry a TreeListImageObject in Tag, set by AddImageNode or
                    // by the page reorder.
                    var imgObj = (TreeListImageObject)tlMain.Selection[0].Tag;
                    ShowImage(imgObj.ScannedImage, true);
                    lblBlankType.Text = imgObj.Text;

                    mnuChangeBlankType.Enabled = true;
                    mnuDeleteBlanks.Enabled = true;
                    mnuChangePageNumber.Enabled = true;
                }
            }
            else
            {
                // For several selected nodes, delete is enabled only when all of them are pages.
                // Example: two pages give level 1 and sameLevel true; a page plus a type node give
                // sameLevel false. An empty selection leaves level at -1, so nothing is enabled.
                int level = -1;
                bool sameLevel = true;

                foreach (TreeListNode n in tlMain.Selection)
                {
                    if (level == -1)
                    {
                        level = n.Level;
                    }

                    if (level != n.Level)
                    {
                        sameLevel = false;
                    }
                }

                if (level == 1 && sameLevel)
                {
                    mnuDeleteBlanks.Enabled = true;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The 2-pixel margin keeps the single column inside the tree's border.
            tlColMain.Width = tlMain.Width - 2;

            // Centers the panel in the area to the right of the tree, using integer division.
            // Example: (790 - 257 - 151) / 2 + 257 = 448, and for the blank-type panel (790 - 257
            // - 215) / 2 + 257 = 416.
            var loc = ((this.Width - tlMain.Width - panelImgActions.Width) / 2) + tlMain.Width;
            panelImgActions.Location = new System.Drawing.Point(loc, panelImgActions.Location.Y);

            loc = ((this.Width - tlMain.Width - panelBlankType.Width) / 2) + tlMain.Width;
            panelBlankType.Location = new System.Drawing.Point(loc, panelBlankType.Location.Y);
        }

        protected virtual void InitialFillTree()
        {
        }

        protected virtual void InitialFillStatusStrip()
        {
        }

        /// <summary>
        /// If auditoriumCode is positive, package.Auditorums must contain that code; otherwise Find
        /// returns null and reading Participants throws.
        /// </summary>
        public void Show(Exam exam, StationPackage package, int auditoriumCode)
        {
            this.exam = exam;
            this.package = package;

            if (auditoriumCode > 0)
            {
                auditorium = package.Auditorums.Find(x => x.Code == auditoriumCode);
            }

            lblStation.Text = string.Format("{0} ({1})", package.StationCode, package.StationName);
            if (auditoriumCode > 0)
            {
                lblAuditorium.Text = string.Format("№ {0}", auditoriumCode);

                lblParticipants.Text = auditorium.Participants.ToString();
            }

            // The tree is built before CheckErrors and UpdateStatusBar, because both read it.
            ShowPackage();

            lastScannedImage = null;
            CloseCurrentImage();
            panelBlankType.Visible = false;
            panelImgActions.Visible = false;

            CheckErrors();
            UpdateStatusBar();

            // Starting new lists drops the previous session's buffered pages and queued deletions.
            newScannedImages = new List<ScannedImage>();

            filesToDelteOnClose = new List<string>();

            isSaved = false;
            isChaned = false;

            tlMain.Enabled = true;
            lblScanning.Visible = false;

            // The caption texts depend on the last test type in the settings.
            lblStationText.Text = AppContext.Settings.StationTextOnLastTestType + ":";
            lblAuditoriumText.Text = AppContext.Settings.AuditoriumTextOnLastTestType + ":";
        }

        protected virtual void ShowPackage()
        {
        }

        /// <summary>
        /// If no scanner can be created from the settings, the user must confirm a choice in
        /// SelectScannnerForm; cancelling aborts before anything in the UI changes.
        /// </summary>
        public void StartScanning()
        {
            var scanner = RemoteScanning.Reader.Scanner.Create(AppContext.Settings.Scanner);
            if (scanner == null)
            {
                using (var f = new SelectScannnerForm())
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            CloseCurrentImage();

            // Collapsing happens inside an unbound-load batch so the tree updates once.
            tlMain.BeginUnboundLoad();

            foreach (TreeListNode item in tlMain.Nodes)
            {
                item.Expanded = false;
            }

            tlMain.EndUnboundLoad();

            // The tree stays disabled until ScanManager_ScanCompleted or the error path enables it
            // again.
            tlMain.Enabled = false;
            panelImgActions.Visible = false;
            panelBlankType.Visible = false;

            ShowScanningLabel();
            // Forces the label to paint now, before the scan call runs on the UI thread.
            this.Update();

            // Created again from the current Scanner setting after the dialog; the first instance
            // only serves as a presence check.
            scanner = RemoteScanning.Reader.Scanner.Create(AppContext.Settings.Scanner);

            // A non-null return is an error message. It is sent through the error handler, which
            // shows it and restores the screen.
            string error = AppContext.ScanManager.ScanNative(scanner, true);
            if (error != null)
            {
                ScanManager_ScanError(null, new ScanErrorEventArgs(error));
            }
        }

        /// <summary>
        /// Update and Refresh repaint the label at once, since this runs in the middle of scan
        /// processing on the UI thread.
        /// </summary>
        private void ShowScanningLabel()
        {
            lblScanning.Visible = true;
            lblScanning.Text = "Выполняется сканирование... \n" +
                    "Отсканировано " + newScannedImages.Count + " стр.";
            lblScanning.Update();
            lblScanning.Refresh();
        }

        /// <summary>
        /// Files are walked on a thread-pool thread, and each one is marshalled to the UI thread
        /// with Invoke because OnNewImage touches controls. Invoke waits for each call, so files
        /// are processed in order, and the 150 ms pause between them lets the UI respond. This path
        /// does not disable the tree, and scanned is false, so the selected files are kept.
        /// </summary>
        public void AddImages()
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "Image files (*.tif, *.tiff)|*.tif;*.tiff";
                dlg.Multiselect = true;

                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                ThreadPool.QueueUserWorkItem(new WaitCallback(fileNames =>
                {
                    ((string[])fileNames).ToList().ForEach(x =>
                    {
                        this.Invoke(new Action(() =>
                        {
                            OnNewImage(x, false);
                        }));

                        Thread.Sleep(150);
                    });

                    this.Invoke(new Action(() =>
                    {
                        ScanManager_ScanCompleted(null, null);
                    }));
                }), dlg.FileNames);
            }
        }

        public void TrySave()
        {
            // Errors are rebuilt before the count is read, so edits since the last check are taken
            // into account; any error at all blocks saving.
            CheckErrors();
            if (errors.Count > 0)
            {
                MsgBoxExcl.Show("Присутствуют ошибки. Сохранение невозможно.");
                return;
            }

            if (!MsgBoxQuestion.Show("Сохранить?"))
            {
                return;
            }

            Save();
        }

        protected virtual void Save()
        {
        }

        /// <summary>
        /// Only new pages are copied. Their destination is the saved location, GetImagePath(img,
        /// false). An existing target is deleted first because File.Copy without overwrite fails
        /// when the file exists. The temporary sources are queued for Close rather than deleted
        /// here.
        /// </summary>
        protected void MoveFile(ScannedImage img)
        {
            if (!img.IsNew)
            {
                return;
            }
            var dstFileName = GetImagePath(img, false);
            WorkDirectories.SafeDeteleFile(dstFileName);
            System.IO.File.Copy(img.TempFilePath, dstFileName);
            filesToDelteOnClose.Add(img.TempFilePath);

            dstFileName = GetPreviewImagePath(img, false);
            WorkDirectories.SafeDeteleFile(dstFileName);
            System.IO.File.Copy(img.TempFilePreviewPath, dstFileName);
            filesToDelteOnClose.Add(img.TempFilePreviewPath);
        }

        protected virtual void CheckErrors()
        {
        }

        /// <summary>
        /// The caption is always updated, but the layout changes only when errors appear or
        /// disappear. lastShownErrors starts true, so a first call with zero errors grows the tree
        /// by 20 and hides the link; a later call with two errors shrinks it by 20 and shows the
        /// link again. Repeated calls in the same state return early.
        /// </summary>
        protected void ShowErrors()
        {
            btnErrors.Text = string.Format("Ошибок: {0}", errors.Count);
            if (errors.Count == 0 && !lastShownErrors || errors.Count > 0 && lastShownErrors)
            {
                return;
            }

            if (!lastShownErrors && errors.Count > 0)
            {
                tlMain.Height = tlMain.Height - 20;
                btnErrors.Visible = true;
            }
            else if (lastShownErrors && errors.Count == 0)
            {
                tlMain.Height = tlMain.Height + 20;
                btnErrors.Visible = false;
            }

            lastShownErrors = errors.Count > 0;
        }

        /// <summary>
        /// Appends to errors without clearing it, so the caller must reset the list. Each page must
        /// be 290–310 dpi on both axes and within ±5% of A4 at 300 dpi, in portrait when width is
        /// less than height, otherwise in landscape (a square image counts as landscape). Example:
        /// 2480 × 3508 passes, since the portrait limits are 2357.9–2606.1 by 3334.5–3685.5.
        /// </summary>
        protected void CheckImages(TreeListNode blanksNode)
        {
            foreach(TreeListNode node in blanksNode.Nodes )
            {
                var imgObj = (TreeListImageObject)node.Tag;
                var img = imgObj.ScannedImage;

                if (img.XResolution < 290 || img.XResolution > 310 || img.YResolution < 290 || img.YResolution > 310)
                {
                    var err = new ErrorItem();
                    err.PageNumber = imgObj.Number;
                    err.BlankTypeText = blanksNode.GetDisplayText(TlColMain);
                    err.Text = string.Format("Разрешение изображения должно быть 300 dpi. Текущее разрешение: X - {0} dpi, Y - {1} dpi.", img.XResolution, img.YResolution);
                    errors.Add(err);
                }

                if (img.Width < img.Height)
                {
                    int expW = 2482;
                    int expH = 3510;

                    if (img.Width < expW * 0.95 || img.Width > expW * 1.05 || img.Height < expH * 0.95 || img.Height > expH * 1.05)
                    {
                        var err = new ErrorItem();
                        err.PageNumber = imgObj.Number;
                        err.BlankTypeText = blanksNode.GetDisplayText(TlColMain);
                        err.Text = string.Format("Изображение должно быть размера А4 (2482 x 3510). Текущий размер: ширина - {0}, высота - {1}.", img.Width, img.Height);
                        errors.Add(err);
                    }
                }
                else
                {
                    int expW = 3510;
                    int expH = 2482;

                    if (img.Width < expW * 0.95 || img.Width > expW * 1.05 || img.Height < expH * 0.95 || img.Height > expH * 1.05)
                    {
                        var err = new ErrorItem();
                        err.PageNumber = imgObj.Number;
                        err.BlankTypeText = blanksNode.GetDisplayText(TlColMain);
                        err.Text = string.Format("Изображение должно быть размера А4 (2482 x 3510). Текущий размер: ширина - {0}, высота - {1}.", img.Width, img.Height);
                        errors.Add(err);
                    }
                }
            }
        }

        /// <summary>
        /// The page number is the parent's child count plus one, so nodes appended in order are
        /// numbered 1..n. isBackSide changes only the label text. The Tag set here is what every
        /// handler casts back.
        /// </summary>
        protected TreeListNode AddImageNode(TreeListNode node, ScannedImage img, bool isBackSide = false)
        {
            var imgObj = new TreeListImageObject();
            imgObj.ScannedImage = img;
            imgObj.Number = node.Nodes.Count + 1;
            imgObj.Text = GetImageBlankText(img.BlankType, isBackSide);
            var n = tlMain.AppendNode(imgObj.Convert(), node);
            n.Tag = imgObj;

            return n;
        }

        /// <summary>
        /// The back-side flag takes priority over the type, and a type not listed here falls back
        /// to the generic "Бланк".
        /// </summary>
        public static string GetImageBlankText(BlankTypes blankType, bool isBackSide)
        {
            if (isBackSide)
            {
                return "Оборотная сторона";
            }

            if (blankType == BlankTypes.RegisterV1)
            {
                return "Бланк регистрации";
            }
            if (blankType == BlankTypes.Answers1)
            {
                return "Бланк ответов № 1";
            }
            if (blankType == BlankTypes.Answers2)
            {
                return "Бланк ответов № 2";
            }
            if (blankType == BlankTypes.Answers21)
            {
                return "Бланк ответов № 2 (лист 1)";
            }
            if (blankType == BlankTypes.Answers22)
            {
                return "Бланк ответов № 2 (лист 2)";
            }
            if (blankType == BlankTypes.Add1)
            {
                return "Дополнительный бланк";
            }

            if (blankType == BlankTypes.StationPersonal_VD1)
            {
                return "Ведомость 13-02";
            }
            if (blankType == BlankTypes.StationPersonal_VD2)
            {
                return "Ведомость 13-03";
            }
            if (blankType == BlankTypes.StationPersonal_VD3)
            {
                return "Ведомость 13-03-К";
            }
            if (blankType == BlankTypes.StationOrganizers_VD)
            {
                return "Ведомость 12-04";
            }
            if (blankType == BlankTypes.AuditoriumPersonal_VD1)
            {
                return "Лист 1";
            }
            if (blankType == BlankTypes.AuditoriumPersonal_VD2)
            {
                return "Лист 2";
            }
            if (blankType == BlankTypes.Interview_Register)
            {
                return "Бланк регистрации";
            }
            if (blankType == BlankTypes.Interview_Answers)
            {
                return "Бланк записи";
            }
            if (blankType == BlankTypes.Interview)
            {
                return "Бланк собеседования";
            }

            return "Бланк";
        }

        /// <summary>
        /// The bitmap is disposed before the reference is dropped, so its memory is released
        /// without waiting for finalization.
        /// </summary>
        private void CloseCurrentImage()
        {
            if (imagePanel.Image != null)
            {
                imagePanel.Image.Dispose();
                GC.Collect();
            }
            imagePanel.Image = null;
            viewScannedImage = null;
        }

        /// <summary>
        /// Loads the preview file, not the full image. If that file is missing, the method returns
        /// right after clearing, which leaves the preview empty, viewScannedImage null and the
        /// panels hidden. Zoom and scroll are reset for every image. Freshly scanned pages pass
        /// false, so the rotate and type panels stay hidden for them.
        /// </summary>
        protected void ShowImage(ScannedImage img, bool imgActionsVisible)
        {
            CloseCurrentImage();

            var imgPath = GetPreviewImagePath(img);

            if (!File.Exists(imgPath))
            {
                return;
            }

            // The image reads its stream for as long as it lives, so it gets a copy in memory and
            // the file is closed.
            using (Stream s = new FileStream(imgPath, FileMode.Open, FileAccess.Read))
            {
                // Because the file is closed after this copy, Rotate can delete and replace the
                // preview file while it is on screen.
                var memory = new MemoryStream();
                s.CopyTo(memory);
                imagePanel.Image = Image.FromStream(memory);
            }

            imagePanel.Zoom = 1;
            imagePanel.HScrollPosition = 0;
            imagePanel.VScrollPosition = 0;

            if (imgActionsVisible)
            {
                panelImgActions.Visible = true;
                panelBlankType.Visible = true;
            }

            viewScannedImage = img;
        }

        /// <summary>
        /// The overloads pick a temporary or saved location from IsNew, and derived classes map the
        /// image to an actual path.
        /// </summary>
        protected string GetImagePath(ScannedImage img)
        {
            return GetImagePath(img, img.IsNew);
        }

        protected virtual string GetImagePath(ScannedImage img, bool isNew)
        {
            return string.Empty;
        }

        protected string GetPreviewImagePath(ScannedImage img)
        {
            return GetPreviewImagePath(img, img.IsNew);
        }

        protected virtual string GetPreviewImagePath(ScannedImage img, bool isNew)
        {
            return string.Empty;
        }

        /// <summary>
        /// Must return the nodes it created; ScanManager_ScanCompleted selects them and expands
        /// their parents.
        /// </summary>
        protected virtual List<TreeListNode> AddLastScannedImages(List<ScannedImage> lst)
        {
            return new List<TreeListNode>();
        }

        /// <summary>
        /// All nodes are assumed to be in the same TreeList as the first one. Focus goes to the
        /// last node, and an empty list changes nothing.
        /// </summary>
        public static void SetSelectedAndFocusedNode(List<TreeListNode> nodes)
        {
            if (nodes.Count == 0)
            {
                return;
            }

            nodes[0].TreeList.Selection.Clear();
            nodes[0].TreeList.Selection.Add(nodes);
            nodes[0].TreeList.SetFocusedNode(nodes[nodes.Count - 1]);
        }

        /// <summary>
        /// Each rotate button passes a rotation of the image processor to Rotate, which applies it
        /// to both files of the previewed page.
        /// </summary>
        private void btnRotate90CV_Click(object sender, EventArgs e)
        {
            Action<string, string> act = (imgPath, newImgPath) => 
            {
                AppContext.ImageProcessor.RotateImageClockwise(imgPath, newImgPath);
            };
            Rotate(act);
        }

        private void btnRotate90CCV_Click(object sender, EventArgs e)
        {
            Action<string, string> act = (imgPath, newImgPath) => 
            {
                AppContext.ImageProcessor.RotateImageCounterclockwise(imgPath, newImgPath);
            };
            Rotate(act);
        }

        private void btnRotate180_Click(object sender, EventArgs e)
        {
            Action<string, string> act = (imgPath, newImgPath) =>
            {
                AppContext.ImageProcessor.RotateImageUpsidedown(imgPath, newImgPath);
            };
            Rotate(act);
        }

        /// <summary>
        /// Works on viewScannedImage, whose buttons are visible only while a page is previewed.
        /// Both rotations write to "_tmp" siblings (for example p1.tif becomes p1.tif_tmp) before
        /// any original is deleted, so a failure during a rotation leaves both originals intact.
        /// Leftover temporary files are removed first. The page is previewed again afterwards.
        /// </summary>
        private void Rotate(Action<string, string> rotateAction)
        {
            var imgPath = GetImagePath(viewScannedImage);
            var previewImgPath = GetPreviewImagePath(viewScannedImage);

            var imgPathTmp = string.Format("{0}_tmp",imgPath);
            var previewImgPathTmp = string.Format("{0}_tmp", previewImgPath);

            try
            {
                WorkDirectories.SafeDeteleFile(imgPathTmp);
                WorkDirectories.SafeDeteleFile(previewImgPathTmp);

                rotateAction(imgPath, imgPathTmp);
                rotateAction(previewImgPath, previewImgPathTmp);
                System.IO.File.Delete(imgPath);
                System.IO.File.Move(imgPathTmp, imgPath);
                System.IO.File.Delete(previewImgPath);
                System.IO.File.Move(previewImgPathTmp, previewImgPath);

                ShowImage(viewScannedImage, true);
            }
            catch (Exception ex)
            {
                ExceptionProcessor.ProcessException(ex);
            }
        }

        private void btnChangeBlankType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ChangeBlankType();
        }

        /// <summary>
        /// Reached from both the link under the preview and the context menu.
        /// </summary>
        protected virtual void ChangeBlankType()
        {
        }

        /// <summary>
        /// Renumbers pages 1..n within each type node and rewrites the cell, which is needed after
        /// any removal or move.
        /// </summary>
        protected void UpdateTree()
        {
            foreach (TreeListNode typeNode in TlMain.Nodes)
            {
                int i = 0;
                foreach (TreeListNode imgNode in typeNode.Nodes)
                {
                    var imgObj = (TreeListImageObject)imgNode.Tag;

                    imgObj.Number = ++i;
                    imgNode.SetValue(TlColMain, imgObj.CommonCell);
                }
            }
        }

        /// <summary>
        /// The enabled state of the menu item acts as the guard, so only page nodes get here. The
        /// selection is copied into a list first because removing nodes changes Selection. Files
        /// are only queued for deletion: temporary paths for new pages, and auditorium or station
        /// paths for saved ones.
        /// </summary>
        private void DeleteSelectedBlanks()
        {
            if (!mnuDeleteBlanks.Enabled)
            {
                return;
            }

            if (!MsgBoxQuestion.Show("Удалить выделенные бланки?"))
            {
                return;
            }

            var nodesToDelete = new List<TreeListNode>();

            foreach (TreeListNode node in tlMain.Selection)
            {
                nodesToDelete.Add(node);
            }

            foreach (var node in nodesToDelete)
            {
                var imgObj = (TreeListImageObject)node.Tag;

                if (imgObj.ScannedImage.IsNew)
                {
                    filesToDelteOnClose.Add(imgObj.ScannedImage.TempFilePath);
                    filesToDelteOnClose.Add(imgObj.ScannedImage.TempFilePreviewPath);
                }
                else
                {
                    if (auditorium != null)
                    {
                        filesToDelteOnClose.Add(package.GetAuditoriumImagePath(auditorium, imgObj.ScannedImage));
                        filesToDelteOnClose.Add(package.GetAuditoriumImagePreviewPath(auditorium, imgObj.ScannedImage));
                    }
                    else
                    {
                        filesToDelteOnClose.Add(package.GetVdImagePath(imgObj.ScannedImage));
                        filesToDelteOnClose.Add(package.GetVdImagePreviewPath(imgObj.ScannedImage));
                    }
                }

                node.ParentNode.Nodes.Remove(node);
            }

            UpdateTree();
            CheckErrors();
            UpdateStatusBar();
            isChaned = true;
        }
        
        private void mnuChangeBlankType_Click(object sender, EventArgs e)
        {
            ChangeBlankType();
        }

        private void mnuDeleteBlanks_Click(object sender, EventArgs e)
        {
            DeleteSelectedBlanks();
        }

        /// <summary>
        /// A right-click on an unselected node replaces the selection with that node, so the menu
        /// acts on the clicked page. A right-click inside the current selection keeps it, and a
        /// click on empty space shows no menu.
        /// </summary>
        private void tlMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hi = tlMain.CalcHitInfo(tlMain.PointToClient(System.Windows.Forms.Cursor.Position));
                if (hi.Node == null)
                {
                    return;
                }

                if (tlMain.Selection.Contains(hi.Node))
                {
                    mnuMain.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                }
                else
                {
                    tlMain.Selection.Clear();
                    tlMain.Selection.Add(hi.Node);
                    mnuMain.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                }
            }
        }

        /// <summary>
        /// Shows the error list built by the last CheckErrors.
        /// </summary>
        private void btnErrors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (ErrorsForm f = new ErrorsForm(errors))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The item is enabled only when a single page is selected, so Selection[0] is a page. Its
        /// type node is found by scanning every child, and the dialog is given that node's page
        /// count as the range.
        /// </summary>
        private void mnuChangePageNumber_Click(object sender, EventArgs e)
        {
            TreeListNode typeNode = null;

            foreach(TreeListNode n in tlMain.Nodes)
            {
                foreach (TreeListNode nn in n.Nodes)
                {
                    if (nn == tlMain.Selection[0])
                    {
                        typeNode = n;
                        break;
                    }
                }
            }

            if (typeNode == null)
            {
                return;
            }

            using (var f = new ChangePageNumberForm(typeNode.Nodes.Count))
            {
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                TreeListNode selectedNode = tlMain.Selection[0];
                Guid selectedGuid = ((TreeListImageObject)selectedNode.Tag).ScannedImage.Guid;

                List<TreeListImageObject> newOrderTags = new List<TreeListImageObject>();

                typeNode.Nodes.Remove(selectedNode);

                // The page is inserted before the node at position PageNumber among the remaining
                // pages. Example: A,B,C,D with B moved to 3 gives remaining A,C,D and result
                // A,C,B,D; moving B to 4 never matches in the loop, so B is appended and the
                // result is A,C,D,B.
                int i = 1;
                bool inserted = false;
                foreach (TreeListNode n in typeNode.Nodes)
                {
                    if (i == f.PageNumber)
                    {
                        newOrderTags.Add((TreeListImageObject)selectedNode.Tag);
                        inserted = true;
                    }

                    newOrderTags.Add(n.Tag as TreeListImageObject);

                    i++;
                }
                if (!inserted)
                {
                    newOrderTags.Add((TreeListImageObject)selectedNode.Tag);
                }

                //Очищаем поддерево
                typeNode.Nodes.Clear();
                selectedNode = null;

                // The nodes are rebuilt, so the moved page is found again by its Guid to select
                // it.
                tlMain.BeginUnboundLoad();

                //Добавляем в отсортированном порядке
                foreach (TreeListImageObject obj in newOrderTags)
                {
                    var newNode = tlMain.AppendNode(obj.Convert(), typeNode);
                    newNode.Tag = obj;

                    if (selectedGuid == obj.ScannedImage.Guid)
                    {
                        selectedNode = newNode;
                    }
                }

                tlMain.EndUnboundLoad();

                if (selectedNode != null)
                {
                    SetSelectedAndFocusedNode(new List<TreeListNode>() { selectedNode });
                }
            }

            // Renumbers the pages and rechecks errors, since page numbers appear in the error
            // entries.
            UpdateTree();
            CheckErrors();
            isChaned = true;
        }

        protected virtual void UpdateStatusBar()
        {
        }

        /// <summary>
        /// Starts true so that the first ShowErrors call with no errors adjusts the layout and
        /// hides the link.
        /// </summary>
        bool lastShownErrors = true;
        /// <summary>
        /// If the user declines the prompt, the method returns and Closed is not raised. Queued
        /// files are deleted only after a save, and a failure on one file is swallowed so the rest
        /// are still removed.
        /// </summary>
        public void Close()
        {
            if (isChaned && !isSaved)
            {
                if (!MsgBoxQuestion.ShowExcl("Закрыть без сохранения?"))
                {
                    return;
                }
            }

            if (isSaved)
            {
                foreach (var fileName in filesToDelteOnClose)
                {
                    try
                    {
                        WorkDirectories.SafeDeteleFile(fileName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            if (Closed != null)
            {
                Closed(null, null);
            }
        }
    }
}
