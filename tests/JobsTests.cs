/*
 * Exercises the main window's jobs that run without the recognition engine. The tests reset the
 * engine, build and show the form, select nodes in the exam tree, and click buttons and menu
 * items. Each modal window is answered by a Dialogs scope that takes one handler per expected
 * form, in order, and records message texts. After each action the tests check the tree's captions
 * and what StationPackage.Load reads back from the exam directory, so both the display and the
 * saved state are covered. The helpers find nodes by caption text, and SavedPackage, ChooseFolder
 * and WaitExport prepare pages and answer the export windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Ionic.Zip;
using RemoteScanning.Common;
using RemoteScanning.Package;
using USE55.Common;
using USE55.Common.Consts;
using Xunit;

namespace RemoteScanning.Tests
{
    /// <summary>
    /// The jobs that need no recognition engine, driven through the main window.
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// Reads the form's exam tree control by its member name. Every helper below builds on this
        /// lookup, so renaming that field breaks every test here.
        /// </summary>
        internal static ExamTreeControl ExamTree(MainForm main) => Ui.Field<ExamTreeControl>(main, "_examTree");

        /// <summary>
        /// The blanks screen the form currently shows in place of the tree. Job3 expects it to
        /// return to null once btnClose is pressed.
        /// </summary>
        internal static BlanksControl CurrentBlanks(MainForm main) => Ui.Field<BlanksControl>(main, "_currentBlanks");

        /// <summary>
        /// The DevExpress TreeList is reached in two steps: first the control from the form, then
        /// the list kept inside that control.
        /// </summary>
        internal static TreeList Tree(MainForm main) => Ui.Field<TreeList>(ExamTree(main), "tlMain");

        /// <summary>
        /// Gives a node's caption as shown in the first column, for example "ППЭ 1234 (Школа № 1)".
        /// Every node lookup below compares against this text.
        /// </summary>
        static string Text(TreeList tree, TreeListNode node) => node.GetDisplayText(tree.Columns[0]);

        /// <summary>
        /// Clearing first drops any earlier pick, so the node becomes the only selected one as well
        /// as the focused one. Job5 relies on this when it adds a second node to the selection
        /// after calling Select.
        /// </summary>
        static void Select(TreeList tree, TreeListNode node)
        {
            tree.Selection.Clear();
            tree.Selection.Add(node);
            tree.FocusedNode = node;
        }

        /// <summary>
        /// Matches a top-level caption that starts with "ППЭ ", the code and a space. The trailing
        /// space keeps code 123 from matching "ППЭ 1234 ...". Single throws on no match or on
        /// several matches, which fails the test.
        /// </summary>
        static TreeListNode Station(TreeList tree, int code) => tree.Nodes.Cast<TreeListNode>().Single(n => Text(tree, n).StartsWith("ППЭ " + code + " "));

        /// <summary>
        /// Matches a child of the station by its exact caption, so code 2 finds only "Аудитория 2".
        /// Single throws if the code is missing or appears twice.
        /// </summary>
        static TreeListNode Auditorium(TreeList tree, TreeListNode station, int code) => station.Nodes.Cast<TreeListNode>().Single(n => Text(tree, n) == "Аудитория " + code);

        static MainForm Start()
        {
            // The engine is reset before the form is constructed, so each test's form starts from
            // the same engine state.
            Ui.ResetEngine();
            var main = new MainForm();
            main.Show();
            // Handles the window messages queued by showing the form before the caller starts
            // reading the tree.
            Ui.Pump();
            return main;
        }

        [Fact]
        public void Job1_MainWindowShowsThePlannedStationsOfTheExam()
        {
            // The same settings give the exam directory used below to load the saved package
            // straight from disk.
            var settings = Ui.UseSettings();
            using (var main = Start())
            {
                var tree = Tree(main);
                // Single also asserts that the plan yields exactly one station.
                var station = tree.Nodes.Cast<TreeListNode>().Single();
                Assert.Equal("ППЭ 1234 (Школа № 1)", Text(tree, station));
                Assert.Equal(new[] { "Аудитория 1", "Аудитория 2" }, station.Nodes.Cast<TreeListNode>().Select(n => Text(tree, n)));
                Assert.Contains("Русский язык", main.Text);

                // The package saved for station 1234 holds participant counts 2 and 3 for its two
                // auditoriums, in that order.
                var package = StationPackage.Load(Path.Combine(settings.GetExamDirectory(settings.Exam), "1234"));
                Assert.Equal(new[] { 2, 3 }, package.Auditorums.Select(a => a.Participants));
            }
        }

        [Fact]
        public void Job2_AddAndDeleteStationsAndAuditoriums()
        {
            var settings = Ui.UseSettings();
            string examDir = settings.GetExamDirectory(settings.Exam);
            using (var main = Start())
            {
                var tree = Tree(main);
                // The three handlers answer successive NewStationForm openings. Code 1234 already
                // exists and is refused, an empty code is refused, and 4321 with a name is
                // accepted. The two refusals are the two messages counted below.
                using (var dialogs = new Dialogs(
                    Dialogs.Click<NewStationForm>(f => Ui.Find<TextBox>(f, "txtStationCode").Text = "1234", "btnOk"),
                    Dialogs.Click<NewStationForm>(f => Ui.Find<TextBox>(f, "txtStationCode").Text = "", "btnOk"),
                    Dialogs.Click<NewStationForm>(f => { Ui.Find<TextBox>(f, "txtStationCode").Text = "4321"; Ui.Find<TextBox>(f, "txtStationName").Text = "Гимназия"; }, "btnOk")))
                {
                    Ui.Click(main, "btnMainAddStation");
                    Assert.Equal(2, dialogs.Messages.Count);
                    // Only the duplicate refusal's text is checked; the empty-code message is just
                    // counted.
                    Assert.Contains("уже существует", dialogs.Messages[0]);
                }
                var station = Station(tree, 4321);
                Assert.Equal("ППЭ 4321 (Гимназия)", Text(tree, station));
                var participants = Ui.Field<DevExpress.XtraTreeList.Columns.TreeListColumn>(ExamTree(main), "tlColParticipants");
                // A new station has no auditoriums, so its participants column reads 0.
                Assert.Equal("0", station.GetDisplayText(participants));
                // The name typed in the form is saved in a package directory named after the new
                // station's code.
                Assert.Equal("Гимназия", StationPackage.Load(Path.Combine(examDir, "4321")).StationName);

                Select(tree, station);
                // The first handler clears the station combo and is refused. The second picks 4321
                // and a five-character code, which is refused by the four-character limit. The
                // third only changes the code to 7. The saved participant count of 10 was typed
                // only by the first handler, which shows the same form stays open across refusals.
                using (var dialogs = new Dialogs(
                    Dialogs.Click<AuditoriumNumberForm>(f => { Ui.Find<ComboBox>(f, "cmbStations").SelectedIndex = -1; Ui.Find<TextBox>(f, "txtAuditoriumCode").Text = "7"; Ui.Find<TextBox>(f, "txtParticipants").Text = "10"; }, "btnOk"),
                    Dialogs.Click<AuditoriumNumberForm>(f => { Ui.Find<ComboBox>(f, "cmbStations").SelectedItem = 4321; Ui.Find<TextBox>(f, "txtAuditoriumCode").Text = "12345"; }, "btnOk"),
                    Dialogs.Click<AuditoriumNumberForm>(f => Ui.Find<TextBox>(f, "txtAuditoriumCode").Text = "7", "btnOk")))
                {
                    Ui.Click(main, "btnMainAddAuditorium");
                    Assert.Equal(2, dialogs.Messages.Count);
                    Assert.Equal("Выберите ППЭ.", dialogs.Messages[0]);
                    Assert.Contains("не более 4 символов", dialogs.Messages[1]);
                }
                Assert.Equal("Аудитория 7", Text(tree, station.Nodes.Cast<TreeListNode>().Single()));
                var added = StationPackage.Load(Path.Combine(examDir, "4321")).Auditorums.Single();
                Assert.Equal(new[] { 7, 10 }, new[] { added.Code, added.Participants });
                // An auditorium added by hand is not marked as planned.
                Assert.False(added.IsPlanning);

                // A planned auditorium that is deleted is remembered, so the plan does not bring it back.
                var planned = Station(tree, 1234);
                Select(tree, Auditorium(tree, planned, 2));
                using (var dialogs = new Dialogs())
                {
                    // Delete goes through the tree control's own menu item. The single recorded
                    // message is the confirmation question, and the deletion seen on disk below
                    // shows the question was accepted.
                    Ui.Click(ExamTree(main), "mnuDeleteAuditorium");
                    Assert.Equal("Удалить аудиторию?", dialogs.Messages.Single());
                }
                var package = StationPackage.Load(Path.Combine(examDir, "1234"));
                Assert.Equal(new[] { 1 }, package.Auditorums.Select(a => a.Code));
                // Auditorium 2 leaves the list, and its code is kept in DeletedAuditoriums.
                Assert.Equal(new[] { 2 }, package.DeletedAuditoriums);
                // The tree is rebuilt from the plan again, and station 1234 keeps exactly one
                // child.
                ExamTree(main).Show(settings.Exam, settings.Planning);
                Assert.Single(Station(tree, 1234).Nodes.Cast<TreeListNode>());

                Select(tree, Station(tree, 4321));
                using (new Dialogs())
                {
                    Ui.Click(ExamTree(main), "mnuDeleteStation");
                }
                // Deleting a station removes its whole package directory and its node, leaving
                // only station 1234.
                Assert.False(Directory.Exists(Path.Combine(examDir, "4321")));
                Assert.Single(tree.Nodes.Cast<TreeListNode>());
            }
        }

        [Fact]
        public void Job3_OpenTheBlanksScreensAndCloseThemBackToTheTree()
        {
            var settings = Ui.UseSettings();
            using (var main = Start())
            {
                // A saved list that starts with a back side: the page shows among the unrecognised ones.
                var package = StationPackage.Load(Path.Combine(settings.GetExamDirectory(settings.Exam), "1234"));
                package.Auditorums.Single(a => a.Code == 2).BlanksR.Blanks.Add(new ScannedImage { BlankType = BlankTypes.T });
                package.Save();
                ExamTree(main).Show(settings.Exam, settings.Planning);
                var tree = Tree(main);
                Select(tree, Auditorium(tree, Station(tree, 1234), 2));
                using (var dialogs = new Dialogs())
                {
                    Ui.Click(ExamTree(main), "mnuShowAuditoriumBlanks");
                    // Without the engine the screen opens on what is saved and says why it cannot scan.
                    Assert.Contains("не найден", dialogs.Messages.Single());
                }
                // The blanks screen replaces the tree: it is current and visible while the tree is
                // hidden.
                Assert.IsType<AuditoriumBlanksControl>(CurrentBlanks(main));
                Assert.True(CurrentBlanks(main).Visible);
                Assert.False(ExamTree(main).Visible);
                Assert.Equal("№ 2", Ui.Find<Label>(CurrentBlanks(main), "lblAuditorium").Text);
                // Auditorium 2 was planned with 3 participants, the same count Job1 reads from the
                // package.
                Assert.Equal("3", Ui.Find<Label>(CurrentBlanks(main), "lblParticipants").Text);
                // The unrecognised group holds exactly one page: the back side saved above.
                Assert.Equal(1, Ui.Field<TreeListNode>(CurrentBlanks(main), "_undefNode").Nodes.Count);

                using (var dialogs = new Dialogs())
                {
                    Ui.Click(main, "btnClose");
                }
                // Closing clears the current screen to null and makes the tree visible again.
                Assert.Null(CurrentBlanks(main));
                Assert.True(ExamTree(main).Visible);

                Select(tree, Station(tree, 1234));
                using (new Dialogs())
                {
                    // The statements screen opens from a station node, not an auditorium. Its
                    // label shows the code and name without the "ППЭ" prefix.
                    Ui.Click(ExamTree(main), "mnuShowVdBlanks");
                }
                Assert.IsType<VdBlanksControl>(CurrentBlanks(main));
                Assert.Equal("1234 (Школа № 1)", Ui.Find<Label>(CurrentBlanks(main), "lblStation").Text);
                using (new Dialogs())
                {
                    Ui.Click(main, "btnClose");
                }
                Assert.True(ExamTree(main).Visible);

                // The station choice refuses OK until a station is chosen.
                using (var dialogs = new Dialogs(Dialogs.Click<SelectStationAuditoriumForm>(f => { }, "btnOk"), Dialogs.Click<SelectStationAuditoriumForm>(f => { }, "btnCancel")))
                using (var select = new SelectStationAuditoriumForm(false, new List<StationPackage> { package }, 0, -1))
                {
                    // Pressing OK with nothing chosen is refused with a message and leaves the
                    // form open. The second handler then cancels, so ShowDialog returns Cancel.
                    Assert.Equal(DialogResult.Cancel, select.ShowDialog());
                    Assert.Equal("Выберите ППЭ", dialogs.Messages.Single());
                }
            }
        }

        /// <summary>
        /// An ЕГЭ package with scanned pages already saved: auditorium 1 has two registration
        /// blanks and one of each answer blank, the station two statements 13-02.
        /// </summary>
        static StationPackage SavedPackage(Settings settings)
        {
            var package = StationPackage.Load(Path.Combine(settings.GetExamDirectory(settings.Exam), "1234"));
            var auditorium = package.Auditorums.Single(a => a.Code == 1);
            // Each tuple pairs an image list with the type for its pages and how many to add, so
            // one loop fills all three lists.
            foreach (var (images, type, count) in new[] { (auditorium.BlanksR, BlankTypes.R, 2), (auditorium.BlanksN1, BlankTypes.N1, 1), (auditorium.BlanksN2, BlankTypes.N2L1, 1) })
            {
                for (int i = 0; i < count; i++)
                {
                    var img = new ScannedImage { BlankType = type };
                    // The file is written at the path the package computes for the image before
                    // the image joins the list. Its text, such as "R 0" or "R 1", differs per
                    // page, so every page hashes differently and Job5's ordered MD5 check can tell
                    // the pages apart.
                    File.WriteAllText(package.GetAuditoriumImagePath(auditorium, img), type + " " + i);
                    images.Blanks.Add(img);
                }
            }
            for (int i = 0; i < 2; i++)
            {
                var img = new ScannedImage { BlankType = BlankTypes.BlanksVd };
                // Statements use GetVdImagePath, the station-level path, instead of an auditorium
                // path.
                File.WriteAllText(package.GetVdImagePath(img), "vd " + i);
                package.BlanksVd.Blanks.Add(img);
            }
            package.Save();
            // Saving is what lets a later Load or tree rebuild see the pages.
            return package;
        }

        /// <summary>
        /// Answers the folder browser by setting the path on the dialog kept in the host form's
        /// "owner" field and closing with OK. It returns true at once, unlike WaitExport, which can
        /// return false while it waits.
        /// </summary>
        internal static Func<Form, bool> ChooseFolder(string folder)
        {
            return form =>
            {
                Ui.Field<FolderBrowserDialog>(form, "owner").SelectedPath = folder;
                form.DialogResult = DialogResult.OK;
                return true;
            };
        }

        /// <summary>
        /// Waits for the export to end, keeps its last text and closes the window.
        /// </summary>
        internal static Func<Form, bool> WaitExport(List<string> texts, bool cancel = false)
        {
            return form =>
            {
                // The lambda captures the flag and clears it on first use, so Cancel is pressed
                // only once even though the handler is called again while the export runs.
                if (cancel)
                {
                    cancel = false;
                    Ui.Find<Button>(form, "btnCancel").PerformClick();
                }
                // A hidden close button means the export is still running. Returning false leaves
                // the window to be checked again on a later call.
                if (!Ui.Find<Button>(form, "btnClose").Visible)
                    return false;
                // Only the text shown at the end is kept, such as the success message or "Экспорт
                // прерван.".
                texts.Add(Ui.Find<Label>(form, "lblText").Text);
                Ui.Find<Button>(form, "btnClose").PerformClick();
                return true;
            };
        }

        [Fact]
        public void Job5_ExportAnAuditoriumAndTheSelectedStationsFromData()
        {
            var settings = Ui.UseSettings(TestTypes.USE);
            using (var main = Start())
            {
                var package = SavedPackage(settings);
                ExamTree(main).Show(settings.Exam, settings.Planning);
                var tree = Tree(main);
                string target = Ui.TempDir();
                var texts = new List<string>();

                Select(tree, Auditorium(tree, Station(tree, 1234), 1));
                // The folder choice comes first, then the progress window. A Pending count of zero
                // shows that no queued handler was left unused.
                using (var dialogs = new Dialogs(ChooseFolder(target), WaitExport(texts)))
                {
                    Ui.Click(ExamTree(main), "mnuCreateTrbForAuditorium");
                    Assert.Equal(0, dialogs.Pending);
                }
                Assert.Equal("Данные успшено экспортированы.", texts.Single());
                // One archive is written per saved list. The R, 1 or 2 before the extension marks
                // the registration, first and second answer lists.
                Assert.Equal(new[] { "1234_0001_28.05.2026_01_1.trb", "1234_0001_28.05.2026_01_2.trb", "1234_0001_28.05.2026_01_R.trb" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(x => x));

                using (var zip = ZipFile.Read(Path.Combine(target, "1234_0001_28.05.2026_01_R.trb")))
                {
                    // Each registration page becomes a numbered tiff, _001 and then _002, followed
                    // by metadata.xml.
                    Assert.Equal(new[] { "1234_0001_28.05.2026_01_R_001.tiff", "1234_0001_28.05.2026_01_R_002.tiff", "metadata.xml" }, zip.Entries.Select(e => e.FileName));
                    var metadata = new MemoryStream();
                    zip["metadata.xml"].Extract(metadata);
                    // Extract leaves the stream positioned at its end, so it is rewound before
                    // XDocument reads it.
                    metadata.Position = 0;
                    var root = System.Xml.Linq.XDocument.Load(metadata).Root;
                    var auditorium = package.Auditorums.Single(a => a.Code == 1);
                    // Each Tiff element's Md5 attribute must equal, in order, the MD5 of the saved
                    // page file it came from.
                    Assert.Equal(auditorium.BlanksR.Blanks.Select(b => Hasher.GetMd5Hash(package.GetAuditoriumImagePath(auditorium, b))),
                        root.Elements("Tiff").Select(t => (string)t.Attribute("Md5")));
                }

                var saved = StationPackage.Load(package.StationDirectory).Auditorums.Single(a => a.Code == 1);
                // All three export flags are written back to the saved package.
                Assert.True(saved.BlanksRExported && saved.BlanksN1Exported && saved.BlanksN2Exported);
                var exportedColumn = Ui.Field<DevExpress.XtraTreeList.Columns.TreeListColumn>(ExamTree(main), "tlColExported");
                Assert.Equal("Да", Auditorium(tree, Station(tree, 1234), 1).GetDisplayText(exportedColumn));
                // The exported auditorium reads "Да", while the station reads "Частично" because
                // the rest of it is not yet exported.
                Assert.Equal("Частично", Station(tree, 1234).GetDisplayText(exportedColumn));

                // The selected station: its auditoriums again and its statements.
                string target2 = Ui.TempDir();
                Select(tree, Station(tree, 1234));
                using (var dialogs = new Dialogs(ChooseFolder(target2), WaitExport(texts)))
                {
                    Ui.Click(main, "mnuExportSelected");
                    Assert.Equal(0, dialogs.Pending);
                }
                Assert.Contains("1234_7777_28.05.2026_01_V.trb", Directory.GetFiles(target2).Select(Path.GetFileName));
                // The statements archive, marked V, joins the three auditorium archives for a
                // total of four; auditorium 2 has no saved pages.
                Assert.Equal(4, Directory.GetFiles(target2).Length);
                Assert.True(StationPackage.Load(package.StationDirectory).BlanksVdExported);

                // An auditorium first, then a station: the auditorium is exported and the station is named as no auditorium.
                string target3 = Ui.TempDir();
                Select(tree, Auditorium(tree, Station(tree, 1234), 1));
                // Adding to the selection without clearing keeps both nodes selected, with the
                // auditorium first.
                tree.Selection.Add(Station(tree, 1234));
                using (var dialogs = new Dialogs(ChooseFolder(target3), WaitExport(texts)))
                {
                    Ui.Click(main, "mnuExportSelected");
                    Assert.Equal(new[] { "Выбрана не аудитория." }, dialogs.Messages);
                }
                // Three files means only the auditorium's lists were written, with no statements
                // archive.
                Assert.Equal(3, Directory.GetFiles(target3).Length);
            }
        }

        [Fact]
        public void Job5_CancelStopsTheExportBetweenFiles()
        {
            var settings = Ui.UseSettings(TestTypes.USE);
            using (var main = Start())
            {
                var package = SavedPackage(settings);
                ExamTree(main).Show(settings.Exam, settings.Planning);
                string target = Ui.TempDir();
                var texts = new List<string>();

                // With cancel set, the progress handler presses Cancel on its first call and then
                // waits for the close button.
                using (var dialogs = new Dialogs(ChooseFolder(target), WaitExport(texts, cancel: true)))
                {
                    Ui.Click(main, "mnuExportAll");
                }
                // All would be four files (three of the auditorium, one of the station).
                Assert.Equal("Экспорт прерван.", texts.Single());
                int written = Directory.GetFiles(target).Length;
                // Fewer than four files shows the export stopped before the end.
                Assert.True(written < 4);
                var saved = StationPackage.Load(package.StationDirectory);
                Assert.False(saved.BlanksVdExported);
                // The number of lists marked exported in the saved package equals the number of
                // files on disk, so a list is flagged only once its file is written.
                Assert.Equal(written, new[] { saved.Auditorums.Single(a => a.Code == 1) }.Sum(a => (a.BlanksRExported ? 1 : 0) + (a.BlanksN1Exported ? 1 : 0) + (a.BlanksN2Exported ? 1 : 0)));
            }
        }
    }
}
