using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using EngineStandIn;
using RemoteScanning.Common;
using RemoteScanning.Package;
using USE55.Common.Consts;
using Xunit;

namespace RemoteScanning.Tests
{
    /// <summary>
    /// The jobs behind the licence: AppContext is handed the stand-in engine object, as a test
    /// may, and the main window does the rest. The exam is ГВЭ-9; auditorium 1 of station 1234
    /// has 2 planned participants.
    /// </summary>
    public class EngineJobsTests : IDisposable
    {
        const string Registration = "2037000000014", Answers2 = "2027000000017";
        const string ScannerFolder = "REMOTESCANNING_SCANNER_FOLDER";

        readonly string _savedScannerFolder = Environment.GetEnvironmentVariable(ScannerFolder);
        readonly Settings _settings;
        readonly MainForm _main;

        public EngineJobsTests()
        {
            _settings = Ui.UseSettings();
            Ui.ResetEngine();
            AppContext.SetEngine(new CREngineStandIn());
            _settings.Scanner = AppContext.ScanManager.GetScanners(true).Single().Text;
            _main = new MainForm();
            _main.Show();
            Ui.Pump();
        }

        public void Dispose()
        {
            _main.Dispose();
            Environment.SetEnvironmentVariable(ScannerFolder, _savedScannerFolder);
        }

        /// <summary>
        /// A folder of A4 pages at 300 dpi, one TIFF file per page, with the given barcodes.
        /// </summary>
        static string Pages(params string[] barcodes)
        {
            string dir = Ui.TempDir();
            for (int i = 0; i < barcodes.Length; i++)
            {
                using (var page = ReaderTests.Page(barcodes[i], 300))
                    ReaderTests.WriteTiff(Path.Combine(dir, i + ".tif"), page);
            }
            return dir;
        }

        BlanksControl OpenAuditorium(int code)
        {
            var tree = JobsTests.Tree(_main);
            var node = tree.Nodes[0].Nodes.Cast<TreeListNode>().Single(n => n.GetDisplayText(tree.Columns[0]) == "Аудитория " + code);
            tree.Selection.Clear();
            tree.Selection.Add(node);
            Ui.Click(JobsTests.ExamTree(_main), "mnuShowAuditoriumBlanks");
            return JobsTests.CurrentBlanks(_main);
        }

        static List<TreeListNode> Group(BlanksControl blanks, string field) => Ui.Field<TreeListNode>(blanks, field).Nodes.Cast<TreeListNode>().ToList();

        static ScannedImage Image(TreeListNode node) => (ScannedImage)node.Tag.GetType().GetProperty("ScannedImage").GetValue(node.Tag);

        static void Select(BlanksControl blanks, TreeListNode node)
        {
            var tree = Ui.Field<TreeList>(blanks, "tlMain");
            tree.Selection.Clear();
            tree.Selection.Add(node);
        }

        void Scan(string folder)
        {
            Environment.SetEnvironmentVariable(ScannerFolder, folder);
            Ui.Click(_main, "btnScan");
        }

        [Fact]
        public void Job4_ChooseTheScannerScanAndAddFiles_SortsThePages()
        {
            _settings.Scanner = null;
            var blanks = OpenAuditorium(1);
            using (var dialogs = new Dialogs(Dialogs.Click<SelectScannnerForm>(f => Ui.Find<ListBox>(f, "lstScanners").SelectedIndex = 0, "btnOk")))
            {
                Ui.Click(_main, "btnScanner");
                Assert.Equal(0, dialogs.Pending);
            }
            Assert.EndsWith("(TWAIN)", Settings.Load(_settings.FilePath).Scanner);

            Scan(Pages(Registration, Answers2));
            Assert.Equal(new[] { Registration }, Group(blanks, "_brNode").Select(n => Image(n).Barcode));
            Assert.Equal(new[] { Answers2 }, Group(blanks, "_bo2Node").Select(n => Image(n).Barcode));
            Assert.True(Ui.Field<TreeList>(blanks, "tlMain").Enabled);

            string file = Path.Combine(Ui.TempDir(), "more.tif");
            using (Bitmap unknown = ReaderTests.Page(null, 300), answers = ReaderTests.Page(Answers2, 300))
                ReaderTests.WriteTiff(file, unknown, answers);
            var shown = new System.Diagnostics.Stopwatch();
            using (new Dialogs(form =>
            {
                // Mono's file dialog makes thumbnails on a thread of its own; closing it before
                // they are done deadlocks, so the test waits as a user would.
                shown.Start();
                if (shown.ElapsedMilliseconds < 3000)
                    return false;
                var dialog = Ui.Field<FileDialog>(form, "owner");
                Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                return true;
            }))
            {
                Ui.Click(_main, "btnAddImages");
                for (int i = 0; i < 400 && Group(blanks, "_bo2Node").Count < 2; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }
            }
            // The page without a barcode follows an answer blank, so it is taken for its back side.
            Assert.Equal(new[] { (int)BlankTypes.N2, (int)BlankTypes.Undefined, (int)BlankTypes.N2 }, Group(blanks, "_bo2Node").Select(n => (int)Image(n).BlankType));
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void Job4_ViewRotateRetypeRenumberDeleteAndSave()
        {
            var blanks = OpenAuditorium(1);
            Scan(Pages(Registration, Answers2, Registration, Answers2));
            var registrations = Group(blanks, "_brNode").Select(Image).ToList();
            var answers = Group(blanks, "_bo2Node").Select(Image).ToList();

            // View and rotate the second registration blank.
            Select(blanks, Group(blanks, "_brNode")[1]);
            Assert.NotNull(Ui.Field<USE55.Controls.ImagePanel>(blanks, "imagePanel").Image);
            Ui.Field<Button>(blanks, "btnRotate90CV").PerformClick();
            using (var preview = System.Drawing.Image.FromFile(registrations[1].TempFilePreviewPath))
                Assert.True(preview.Width > preview.Height);
            Ui.Field<Button>(blanks, "btnRotate90CCV").PerformClick();

            // Make it the first page, retype the second answer blank and delete it.
            using (new Dialogs(Dialogs.Answer<ChangePageNumberForm>(f => Ui.Find<NumericUpDown>(f, "numPageNumber").Value = 1)))
                Ui.Click(blanks, "mnuChangePageNumber");
            Assert.Equal(new[] { registrations[1], registrations[0] }, Group(blanks, "_brNode").Select(Image));

            Select(blanks, Group(blanks, "_bo2Node")[1]);
            using (new Dialogs(Dialogs.Answer<ChangeBlankTypeForm>(f => Ui.Find<ListBox>(f, "lstBlankTypes").SelectedIndex = 2)))
                Ui.Click(blanks, "mnuChangeBlankType");
            Assert.Equal(BlankTypes.N2Dop, answers[1].BlankType);
            Assert.Equal("2. Дополнительный бланк", Group(blanks, "_bo2Node")[1].GetDisplayText(Ui.Field<TreeList>(blanks, "tlMain").Columns[0]));

            Select(blanks, Group(blanks, "_bo2Node")[1]);
            using (new Dialogs())
                Ui.Click(blanks, "mnuDeleteBlanks");
            Assert.Single(Group(blanks, "_bo2Node"));

            // Two registration blanks but one answer blank: saving asks before it goes on.
            using (var dialogs = new Dialogs())
            {
                Ui.Click(_main, "btnSave");
                Assert.Equal("Сохранить?", dialogs.Messages[0]);
                Assert.Contains("Не совпадает количество бланков регистрации и бланков ответов № 2.", dialogs.Messages[1]);
            }
            Assert.True(JobsTests.ExamTree(_main).Visible);

            var package = StationPackage.Load(Path.Combine(_settings.GetExamDirectory(_settings.Exam), "1234"));
            var auditorium = package.Auditorums.Single(a => a.Code == 1);
            Assert.Equal(new[] { registrations[1].Guid, registrations[0].Guid }, auditorium.BlanksR.Blanks.Select(b => b.Guid));
            Assert.Equal(new[] { answers[0].Guid }, auditorium.BlanksN2.Blanks.Select(b => b.Guid));
            foreach (var img in auditorium.BlanksR.Blanks.Concat(auditorium.BlanksN2.Blanks))
            {
                Assert.True(File.Exists(package.GetAuditoriumImagePath(auditorium, img)));
                Assert.True(File.Exists(package.GetAuditoriumImagePreviewPath(auditorium, img)));
            }
            // Saving removes the scans' temporary files, and those of the deleted page.
            Assert.All(registrations.Concat(answers), img => Assert.False(File.Exists(img.TempFilePath)));
        }

        [Fact]
        public void Save_RefusedWhileErrorsAndAskedWhenCountsDiffer()
        {
            var blanks = OpenAuditorium(1);
            Scan(Pages(null, Registration));
            var errorsLink = Ui.Field<LinkLabel>(blanks, "btnErrors");
            Assert.True(errorsLink.Visible);
            Assert.Equal("Ошибок: 1", errorsLink.Text);
            int listed = 0;
            using (new Dialogs(form => { listed = Ui.Find<ListView>(form, "lvErrors").Items.Count; form.Close(); return true; }))
                Ui.Call(blanks, "btnErrors_LinkClicked", null, null);
            Assert.Equal(1, listed);

            using (var dialogs = new Dialogs())
            {
                Ui.Click(_main, "btnSave");
                Assert.Equal("Присутствуют ошибки. Сохранение невозможно.", dialogs.Messages.Single());
            }

            // Without the unrecognised page: one registration blank for two participants, and No keeps it unsaved.
            Select(blanks, Group(blanks, "_undefNode")[0]);
            using (new Dialogs())
                Ui.Click(blanks, "mnuDeleteBlanks");
            Assert.False(errorsLink.Visible);
            using (var dialogs = new Dialogs())
            {
                dialogs.MessageAnswers.Enqueue(DialogResult.Yes);
                dialogs.MessageAnswers.Enqueue(DialogResult.No);
                Ui.Click(_main, "btnSave");
                Assert.Contains("Не совпадает количество бланков регистрации и бланков ответов № 2.", dialogs.Messages[1]);
            }
            Assert.Same(blanks, JobsTests.CurrentBlanks(_main));
            var package = StationPackage.Load(Path.Combine(_settings.GetExamDirectory(_settings.Exam), "1234"));
            Assert.Empty(package.Auditorums.Single(a => a.Code == 1).BlanksR.Blanks);
        }

        [Fact]
        public void Sobes_PageRetypedAsTheInterviewBlankIsSavedInItsGroup()
        {
            _settings.Exam.TestType = TestTypes.SOBES;
            JobsTests.ExamTree(_main).Show(_settings.Exam, _settings.Planning);
            var blanks = OpenAuditorium(1);
            Scan(Pages((string)null));
            var page = Image(Group(blanks, "_undefNode").Single());

            Select(blanks, Group(blanks, "_undefNode")[0]);
            using (new Dialogs(Dialogs.Answer<ChangeBlankTypeForm>(f => { })))
                Ui.Click(blanks, "mnuChangeBlankType");
            Assert.Equal(BlankTypes.SS, Image(Group(blanks, "_bsobesNode").Single()).BlankType);

            using (new Dialogs())
                Ui.Click(_main, "btnSave");
            var package = StationPackage.Load(Path.Combine(_settings.GetExamDirectory(_settings.Exam), "1234"));
            Assert.Equal(new[] { page.Guid }, package.Auditorums.Single(a => a.Code == 1).BlanksSobes.Blanks.Select(b => b.Guid));
        }

        [Fact]
        public void Statements_BackSideIsKept_AndAFailedSaveLeavesTheScreenOpen()
        {
            var tree = JobsTests.Tree(_main);
            tree.Selection.Clear();
            tree.Selection.Add(tree.Nodes[0]);
            Ui.Click(JobsTests.ExamTree(_main), "mnuShowVdBlanks");
            var blanks = JobsTests.CurrentBlanks(_main);
            Scan(Pages(null, null));
            var pages = Group(blanks, "_undefNode").Select(Image).ToList();

            // The second page is the back side of a statement 13-02.
            Select(blanks, Group(blanks, "_undefNode")[1]);
            using (new Dialogs(Dialogs.Answer<ChangeBlankTypeForm>(f => Ui.Find<CheckBox>(f, "chkBackSide").Checked = true)))
                Ui.Click(blanks, "mnuChangeBlankType");

            // A page file that cannot be copied: the error is shown and nothing counts as saved.
            File.Move(pages[0].TempFilePath, pages[0].TempFilePath + ".away");
            using (var dialogs = new Dialogs())
            {
                Ui.Click(_main, "btnSave");
                Assert.Equal(2, dialogs.Messages.Count);
            }
            Assert.Same(blanks, JobsTests.CurrentBlanks(_main));

            File.Move(pages[0].TempFilePath + ".away", pages[0].TempFilePath);
            using (new Dialogs())
                Ui.Click(_main, "btnSave");
            Assert.True(JobsTests.ExamTree(_main).Visible);
            var package = StationPackage.Load(Path.Combine(_settings.GetExamDirectory(_settings.Exam), "1234"));
            Assert.Equal(pages.Select(p => p.Guid), package.BlanksF.Blanks.Select(b => b.Guid));
            Assert.All(package.BlanksF.Blanks, b => Assert.True(File.Exists(package.GetVdImagePath(b))));
        }

        [Fact]
        public void ScanError_IsShownAndTheScreenStaysUsable()
        {
            var blanks = OpenAuditorium(1);
            using (var dialogs = new Dialogs())
            {
                Scan(Ui.TempDir());
                Assert.Single(dialogs.Messages);
            }
            Assert.True(Ui.Field<TreeList>(blanks, "tlMain").Enabled);
            Assert.False(Ui.Field<Label>(blanks, "lblScanning").Visible);

            Scan(Pages(Registration));
            Assert.Single(Group(blanks, "_brNode"));
        }

        [Fact]
        public void Job5_StationExportWritesTheUnreadableStatementsAsOneTiff()
        {
            var package = StationPackage.Load(Path.Combine(_settings.GetExamDirectory(_settings.Exam), "1234"));
            for (int i = 0; i < 2; i++)
            {
                var img = new ScannedImage { BlankType = BlankTypes.Undefined };
                using (var page = ReaderTests.Page(null))
                    ReaderTests.WriteTiff(package.GetVdImagePath(img), page);
                package.BlanksF.Blanks.Add(img);
            }
            package.Save();
            JobsTests.ExamTree(_main).Show(_settings.Exam, _settings.Planning);
            var tree = JobsTests.Tree(_main);
            tree.Selection.Clear();
            tree.Selection.Add(tree.Nodes[0]);
            string target = Ui.TempDir();
            var texts = new List<string>();

            using (new Dialogs(JobsTests.ChooseFolder(target), JobsTests.WaitExport(texts)))
                Ui.Click(JobsTests.ExamTree(_main), "mnuCreateTrbForStation");

            Assert.Equal("Данные успшено экспортированы.", texts.Single());
            using (var tiff = System.Drawing.Image.FromFile(Path.Combine(target, "GVE9_1234_7777_28.05.2026_01_F.tiff")))
                Assert.Equal(2, tiff.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page));
            Assert.True(StationPackage.Load(package.StationDirectory).BlanksFExported);
        }
    }
}
