/*
 * Hosts the exam tree and, one at a time, a blanks screen that replaces it. Tree events pick a
 * screen and create it on first use, and ShowBlanks swaps the tree and main menu for the blanks
 * toolbar. The screen's Closed event leads back through ShowTree. The toolbar buttons act on
 * _currentBlanks, which is set only while a screen is shown. Every menu and toolbar handler runs
 * through Run, so exceptions are logged and shown instead of escaping.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using USE55.Common.Exceptions;

namespace RemoteScanning
{
    /// <summary>
    /// The main window: the exam tree with its menu, and one blanks screen at a time (an
    /// auditorium's blanks or a station's statements) with the toolbar that drives it.
    /// </summary>
    public class MainForm : Form
    {
        private ExamTreeControl _examTree;
        private AuditoriumBlanksControl _auditoriumBlanks;
        private VdBlanksControl _vdBlanks;
        /// <summary>
        /// Screen on display, or null while the tree is shown; the toolbar that uses it is visible
        /// only while it is set.
        /// </summary>
        private BlanksControl _currentBlanks;

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuAdd;
        private ToolStripMenuItem btnMainAddStation;
        private ToolStripMenuItem btnMainAddAuditorium;
        private ToolStripMenuItem btnMainScanBlanks;
        private ToolStripMenuItem btnMainScanVedomosti;
        private ToolStripMenuItem btnMainExport;
        private ToolStripMenuItem mnuExportAll;
        private ToolStripMenuItem mnuExportSelected;
        private ToolStrip tsBlanks;
        private ToolStripButton btnScan;
        private ToolStripButton btnAddImages;
        private ToolStripButton btnSave;
        private ToolStripButton btnClose;
        private ToolStripButton btnScanner;

        public MainForm()
        {
            InitializeComponent();

            _examTree = new ExamTreeControl(btnMainAddStation, btnMainAddAuditorium, btnMainScanVedomosti, btnMainExport);
            _examTree.Dock = DockStyle.Fill;
            // The ?? creates each screen once and reuses it, so its Closed handler is attached
            // only once; the station-statements screen has no auditorium and gets -1.
            _examTree.ShowAuditoriumBlanks += e => ShowBlanks(_auditoriumBlanks ?? (_auditoriumBlanks = CreateBlanks(new AuditoriumBlanksControl())), e.Exam, e.Package, e.AuditoriumCode);
            _examTree.ShowVdBlanks += e => ShowBlanks(_vdBlanks ?? (_vdBlanks = CreateBlanks(new VdBlanksControl())), e.Exam, e.Package, -1);
            Controls.Add(_examTree);
            // Docking runs in reverse z-order, so bringing the fill control to the front lets it
            // take the space left by the menu and toolbar.
            _examTree.BringToFront();

            btnMainAddStation.Click += (s, e) => Run(_examTree.ShowAddStation);
            btnMainAddAuditorium.Click += (s, e) => Run(_examTree.ShowAddAuditorium);
            btnMainScanBlanks.Click += (s, e) => Run(() => _examTree.ShowScanBlanks(true));
            btnMainScanVedomosti.Click += (s, e) => Run(() => _examTree.ShowScanVedomosti(true));
            mnuExportAll.Click += (s, e) => Run(_examTree.CreateTrbForAll);
            mnuExportSelected.Click += (s, e) => Run(_examTree.CreateTrbForSelected);

            // The engine is loaded by the first of these calls; without it the reason is shown
            // and the screen stays as it was.
            btnScan.Click += (s, e) => Run(() => { _ = AppContext.ScanManager; _currentBlanks.StartScanning(); });
            btnAddImages.Click += (s, e) => Run(() => { _ = AppContext.BarcodeRecognizer; _currentBlanks.AddImages(); });
            // The dialog's constructor reads AppContext.ScanManager, so a failure there is caught
            // by Run; using disposes the form after it closes.
            btnScanner.Click += (s, e) => Run(() => { using (var f = new SelectScannnerForm()) f.ShowDialog(this); });
            // _currentBlanks is read at click time, so the handler acts on whichever screen is
            // shown then.
            btnSave.Click += (s, e) => Run(_currentBlanks.TrySave);
            btnClose.Click += (s, e) => Run(_currentBlanks.Close);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var exam = AppContext.Settings.Exam;
            Text = string.Format("Станция сканирования - {0} ({1})", exam.SubjectName, exam.ExamDate);
            _examTree.Show(exam, AppContext.Settings.Planning);
        }

        /// <summary>
        /// Returns the same typed instance so the caller can keep it in its typed field; the
        /// control starts hidden and is added to the form once.
        /// </summary>
        private T CreateBlanks<T>(T blanks) where T : BlanksControl
        {
            blanks.Dock = DockStyle.Fill;
            blanks.Visible = false;
            blanks.Closed += (s, e) => ShowTree();
            Controls.Add(blanks);
            blanks.BringToFront();
            return blanks;
        }

        /// <summary>
        /// Show loads the content before anything is hidden, so if it throws the tree stays
        /// visible.
        /// </summary>
        private void ShowBlanks(BlanksControl blanks, Common.Exam exam, Package.StationPackage package, int auditoriumCode)
        {
            _currentBlanks = blanks;
            blanks.Show(exam, package, auditoriumCode);
            _examTree.Visible = false;
            mnuMain.Visible = false;
            tsBlanks.Visible = true;
            blanks.Visible = true;
        }

        /// <summary>
        /// Reverses ShowBlanks, then asks the tree to update itself.
        /// </summary>
        private void ShowTree()
        {
            _currentBlanks.Visible = false;
            _currentBlanks = null;
            tsBlanks.Visible = false;
            mnuMain.Visible = true;
            _examTree.Visible = true;
            _examTree.UpdateTree();
        }

        /// <summary>
        /// Any exception goes to ExceptionProcessor, which logs it and shows its message.
        /// </summary>
        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                ExceptionProcessor.ProcessException(ex);
            }
        }

        private void InitializeComponent()
        {
            mnuMain = new MenuStrip();
            mnuAdd = new ToolStripMenuItem("Добавить");
            btnMainAddStation = new ToolStripMenuItem("Добавить ППЭ");
            btnMainAddAuditorium = new ToolStripMenuItem("Добавить аудиторию");
            btnMainScanBlanks = new ToolStripMenuItem("Сканировать бланки");
            btnMainScanVedomosti = new ToolStripMenuItem("Сканировать ведомости");
            btnMainExport = new ToolStripMenuItem("Экспорт");
            mnuExportAll = new ToolStripMenuItem("Экспортировать все");
            mnuExportSelected = new ToolStripMenuItem("Экспортировать выбранные");
            tsBlanks = new ToolStrip();
            btnScan = new ToolStripButton("Сканировать", Properties.Resources._scan_20);
            btnAddImages = new ToolStripButton("Добавить изображения", Properties.Resources._document_add_20);
            btnSave = new ToolStripButton("Сохранить", Properties.Resources._save_20);
            btnClose = new ToolStripButton("Закрыть", Properties.Resources._cross_12);
            btnScanner = new ToolStripButton("Выбор сканера");
            mnuMain.SuspendLayout();
            tsBlanks.SuspendLayout();
            SuspendLayout();
            //
            // mnuMain
            //
            mnuAdd.DropDownItems.AddRange(new ToolStripItem[] { btnMainAddStation, btnMainAddAuditorium });
            btnMainExport.DropDownItems.AddRange(new ToolStripItem[] { mnuExportAll, mnuExportSelected });
            mnuMain.Items.AddRange(new ToolStripItem[] { mnuAdd, btnMainScanBlanks, btnMainScanVedomosti, btnMainExport });
            mnuMain.Name = "mnuMain";
            //
            // tsBlanks
            //
            tsBlanks.Items.AddRange(new ToolStripItem[] { btnScan, btnAddImages, btnSave, btnClose, new ToolStripSeparator(), btnScanner });
            tsBlanks.Name = "tsBlanks";
            tsBlanks.Visible = false;
            //
            // MainForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 700);
            Controls.Add(tsBlanks);
            Controls.Add(mnuMain);
            Icon = Properties.Resources._10;
            MainMenuStrip = mnuMain;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Станция сканирования";
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            tsBlanks.ResumeLayout(false);
            tsBlanks.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
