/*
 * Checks the shared library pieces one by one, outside the main window. Covered are CSV loading
 * and saving, barcode family checks, file hashes, registry values, saved form state, directory
 * helpers, several input and progress windows, and the database connection manager. Tests that
 * touch the disk take a fresh folder from Ui.TempDir. Most registry tests use a key named by a new
 * GUID; the version test writes a fixed machine key and deletes it in a finally block. Inner forms
 * and controls are reached by member or control name through Ui.Field and Ui.Find, so renames in
 * those classes break these tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LinqToDB.Data;
using USE55.Common;
using USE55.Common.MsgBoxes;
using USE55.Controls;
using USE55.Db;
using Xunit;

namespace RemoteScanning.Tests
{
    public class LibrariesTests
    {
        [Fact]
        public void CsvFile_LoadSaveLoad_KeepsHeaderAndRows()
        {
            string dir = Ui.TempDir();
            string src = Path.Combine(dir, "in.csv");
            // The file is written in code page 1251. The header line has no quotes, while the data
            // cells are quoted.
            File.WriteAllText(src, "Код;Имя\n\"1\";\"Иванов\"\n\"2\";\"a;b\"\n", Encoding.GetEncoding(1251));

            // The arguments are the delimiter ";", the quote character and true for a header line;
            // the next test passes false and gets the first line as a row.
            var csv = new CsvFile(";", "\"", true);
            csv.Load(src);
            Assert.Equal(new[] { "Код", "Имя" }, csv.Columns.Select(c => c.Header));
            Assert.Equal(new[] { "1", "Иванов" }, csv.Rows[0].Cells.Select(c => c.Value));
            // A delimiter inside quotes still splits the value: "a and b" arrive as two cells.
            Assert.Equal(new[] { "2", "a", "b" }, csv.Rows[1].Cells.Select(c => c.Value));

            string copy = Path.Combine(dir, "out.csv");
            csv.Save(copy);
            var again = new CsvFile(";", "\"", true);
            again.Load(copy);

            Assert.Equal(csv.Columns.Select(c => c.Header), again.Columns.Select(c => c.Header));
            // Each row is joined with "|" so that a mismatch shows up as one differing string per
            // row.
            Assert.Equal(csv.Rows.Select(r => string.Join("|", r.Cells.Select(c => c.Value))),
                again.Rows.Select(r => string.Join("|", r.Cells.Select(c => c.Value))));
        }

        [Fact]
        public void CsvFile_WithoutHeader_FirstLineIsARow()
        {
            string dir = Ui.TempDir();
            string src = Path.Combine(dir, "in.csv");
            File.WriteAllText(src, "1,x\n2,y\n", Encoding.GetEncoding(1251));

            // With an empty quote string and no header, both lines of the file become rows.
            var csv = new CsvFile(",", "", false);
            csv.Load(src);
            // The file is saved over its own source and then read back.
            csv.Save(src);
            var again = new CsvFile(",", "", false);
            again.Load(src);

            Assert.Equal(2, again.Columns.Count);
            // Rejoining each row with commas gives back the original line, for example "1,x".
            Assert.Equal(new[] { "1,x", "2,y" }, again.Rows.Select(r => string.Join(",", r.Cells.Select(c => c.Value))));
        }

        [Fact]
        public void CsvFile_MissingOrLockedFile_Throws()
        {
            // A missing file throws FileNotFoundException directly, without wrapping.
            Assert.Throws<FileNotFoundException>(() => new CsvFile().Load(Path.Combine(Ui.TempDir(), "none.csv")));

            // A file another program holds open is reported with the reason it cannot be read.
            string locked = Path.Combine(Ui.TempDir(), "locked.csv");
            File.WriteAllText(locked, "1;2\n");
            // FileShare.None holds the file exclusively for the using block, so the loader cannot
            // open it.
            using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                // Here the IO error arrives wrapped in TargetInvocationException, with the
                // IOException as its inner exception.
                var error = Assert.Throws<System.Reflection.TargetInvocationException>(() => new CsvFile().Load(locked));
                Assert.IsAssignableFrom<IOException>(error.InnerException);
            }
        }

        [Fact]
        public void Barcode_Ean13CheckDigit()
        {
            // The last digit is the EAN-13 check digit. The first twelve digits weighted 1,3,1,3
            // from the left sum to 2+3+6+3=14, giving check digit (10-4)%10=6. Changing the first
            // digit to 1 makes the sum 13, which needs 7, so that code fails.
            Assert.True(Barcode.IsValidBarcodeEan13("2160000000016"));
            Assert.False(Barcode.IsValidBarcodeEan13("2160000000017"));
            Assert.False(Barcode.IsValidBarcodeEan13("1160000000016"));
            Assert.False(Barcode.IsValidBarcodeEan13(""));
        }

        /// <summary>
        /// Each row names a public static Barcode method, a code it must accept and a code it must
        /// reject. The rejected code is often another family's accepted code; the first row's R
        /// check refuses the blank-1 prefix. Some families use eight-digit codes instead of
        /// thirteen-digit ones.
        /// </summary>
        [Theory]
        [InlineData("IsBarcodeEgeBlankR", "2030000000000", "2010000000000")]
        [InlineData("IsBarcodeEgeBlank1", "2010000000000", "20100")]
        [InlineData("IsBarcodeEgeBlank2List1", "2020000000000", "2030000000000")]
        [InlineData("IsBarcodeEgeBlank2List2", "2040000000000", "2020000000000")]
        [InlineData("IsBarcodeEgeBlank2Dbo", "2000000000000", "2040000000000")]
        [InlineData("IsBarcodeOgeBlankR", "2036000000000", "2016000000000")]
        [InlineData("IsBarcodeOgeBlank1", "2016000000000", "2036000000000")]
        [InlineData("IsBarcodeOgeBlank2List1", "2026000000000", "2016000000000")]
        [InlineData("IsBarcodeOgeBlank2List2", "2046000000000", "2026000000000")]
        [InlineData("IsBarcodeOgeBlank2Dbo", "2006000000000", "2046000000000")]
        [InlineData("IsBarcodeGve9BlankR", "2037000000000", "2035000000000")]
        [InlineData("IsBarcodeGve9Blank2", "00000723", "00000523")]
        [InlineData("IsBarcodeGve9Blank2Dbo", "2047000000000", "2027000000000")]
        [InlineData("IsBarcodeGve11BlankR", "00000533", "00000733")]
        [InlineData("IsBarcodeGve11Blank2", "2025000000000", "2028000000000")]
        [InlineData("IsBarcodeGve11Blank2Dbo", "00000543", "00000523")]
        [InlineData("IsBarcodeRya9BlankR", "2038000000000", "2037000000000")]
        [InlineData("IsBarcodeRya9Blank2", "00000823", "00000833")]
        [InlineData("IsBarcodeRya9Blank2Dbo", "2048000000000", "2045000000000")]
        [InlineData("IsBarcodeSochBlankR", "00000303", "2030000000000")]
        [InlineData("IsBarcodeSochBlankZ", "00000343", "00000353")]
        [InlineData("IsBarcodeSobes", "2010100000000", "2010200000000")]
        [InlineData("IsBarcodeOgeVd1302", "2160000000016", "2160000000634")]
        [InlineData("IsBarcodeGve9Vd1204", "2160000000030", "2160000000016")]
        [InlineData("IsBarcodeRya9VdActP2", "2160000020038", "2160000010039")]
        public void Barcode_Families(string method, string good, string bad)
        {
            // The target passed to Invoke is null, so the named method must be static. A misspelt
            // name makes GetMethod return null, and the test then fails on Invoke.
            var check = typeof(Barcode).GetMethod(method);
            Assert.True((bool)check.Invoke(null, new object[] { good }));
            Assert.False((bool)check.Invoke(null, new object[] { bad }));
        }

        [Fact]
        public void Hasher_And_FileChecksum_OfKnownText()
        {
            string file = Path.Combine(Ui.TempDir(), "abc.txt");
            // WriteAllText writes UTF-8 without a byte order mark, so the file holds exactly the
            // three bytes of "abc".
            File.WriteAllText(file, "abc");

            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Hasher.GetMd5Hash(file));
            Assert.Equal(16, Hasher.GetMd5HashBytes(file).Length);
            // Hasher returns lower-case hex MD5, while FileChecksum returns the upper-case hex
            // SHA-1 of the same file.
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", FileChecksum.Compute(file));

            // Checksums computed at the same time on several threads are each right.
            string big = Path.Combine(Ui.TempDir(), "big.bin");
            // The one-megabyte file holds bytes counting 0 to 255 and repeating.
            File.WriteAllBytes(big, Enumerable.Range(0, 1 << 20).Select(i => (byte)i).ToArray());
            string expected = FileChecksum.Compute(big);
            var results = new System.Collections.Concurrent.ConcurrentBag<string>();
            // Forty calls run in parallel, with even indexes on the large file and odd ones on the
            // small file, so each expected checksum must appear exactly 20 times.
            System.Threading.Tasks.Parallel.For(0, 40, i => results.Add(FileChecksum.Compute(i % 2 == 0 ? big : file)));
            Assert.Equal(20, results.Count(r => r == expected));
            Assert.Equal(20, results.Count(r => r == "A9993E364706816ABA3E25717850C26C9CD0D89D"));
        }

        [Fact]
        public void RegistryWorker_SetThenGet()
        {
            // A new GUID under the test key keeps separate runs from seeing each other's values.
            string folder = "Software\\RemoteScanningTests\\" + Guid.NewGuid().ToString("N");

            // A value that was never set reads as an empty string, not null.
            Assert.Equal(string.Empty, RegistryWorker.GetCUValue(folder, "Value", false));
            RegistryWorker.SetCUValue(folder, "Value", "42");
            Assert.Equal("42", RegistryWorker.GetCUValue(folder, "Value", false));
        }

        [Fact]
        public void SavingForm_RestoresLocationSizeAndControls()
        {
            string folder = "Software\\RemoteScanningTests\\" + Guid.NewGuid().ToString("N");
            using (var form = new Form { Width = 300, Height = 200 })
            {
                var text = new TextBox { Name = "txtValue", Text = "saved" };
                var saving = new SavingForm(form, folder);
                saving.AddControl(text);
                form.Location = new Point(40, 50);
                // The first form saves its location and the text box's value under the key. A
                // fresh form with a text box of the same name then loads them.
                saving.Save();
            }

            using (var form = new Form())
            {
                var text = new TextBox { Name = "txtValue" };
                var saving = new SavingForm(form, folder);
                saving.AddControl(text);
                saving.Load();

                // The start position is switched to Manual, so Windows Forms keeps the restored
                // location instead of placing the form itself.
                Assert.Equal(FormStartPosition.Manual, form.StartPosition);
                Assert.Equal(new Point(40, 50), form.Location);
                Assert.Equal("saved", text.Text);
            }
        }

        [Fact]
        public void WorkDirectories_SafeCreateAndDelete()
        {
            string dir = Path.Combine(Ui.TempDir(), "a");
            WorkDirectories.SafeCreateDirectory(dir);
            // Creating a directory that already exists does not throw.
            WorkDirectories.SafeCreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "f.txt"), "x");

            // Delete refuses a directory that still holds a file, throwing IOException.
            Assert.Throws<IOException>(() => WorkDirectories.SafeDeleteDirectory(dir));
            WorkDirectories.SafeClearDirectory(dir);
            Assert.Empty(Directory.GetFiles(dir));
            WorkDirectories.SafeDeleteDirectory(dir);
            // Once the directory is cleared, delete succeeds, and deleting the directory again
            // after it is gone does not throw.
            WorkDirectories.SafeDeleteDirectory(dir);
            Assert.False(Directory.Exists(dir));
        }

        [Fact]
        public void MsgInputForm_RefusesEmptyTextUnlessAllowed()
        {
            // With false, empty text is refused: OK starts disabled and turns on once text is
            // typed, and Message returns the box's text.
            using (var form = new MsgInputForm(false, "Подсказка"))
            {
                var ok = (Button)form.Controls.Find("btnOk", true).Single();
                var text = (TextBox)form.Controls.Find("textBoxValue", true).Single();
                Assert.False(ok.Enabled);
                text.Text = "abc";
                Assert.True(ok.Enabled);
                Assert.Equal("abc", form.Message);
            }

            using (var form = new MsgInputForm(true, string.Empty))
            {
                // With true, empty text is allowed, so OK is enabled from the start.
                Assert.True(((Button)form.Controls.Find("btnOk", true).Single()).Enabled);
            }
        }

        [Fact]
        public void ImagePanel_ShowsAnImage()
        {
            using (var form = new Form { Width = 400, Height = 400 })
            using (var panel = new ImagePanel { Dock = DockStyle.Fill })
            using (var image = new Bitmap(800, 600))
            {
                form.Controls.Add(panel);
                form.Show();
                panel.Image = image;

                Assert.Equal(new Size(800, 600), panel.CanvasSize);
                // CanvasSize equals the 800 by 600 image, and in a 400 by 400 form the zoom starts
                // below 1.
                Assert.True(panel.Zoom < 1f);

                // Scrolling in code repaints the panel, as scrolling with the bar does.
                panel.Zoom = 2f;
                // At zoom 2 the canvas is 1600 by 1200, larger than the view, so scroll positions
                // can be set. Pumping first handles the repaints from the zoom change before
                // counting starts.
                Ui.Pump();
                int invalidated = 0;
                panel.Invalidated += (s, e) => invalidated++;
                panel.HScrollPosition = 100;
                Assert.Equal(100, panel.HScrollPosition);
                Assert.Equal(1, invalidated);
                panel.VScrollPosition = 100;
                // Each change of scroll position causes exactly one invalidation.
                Assert.Equal(2, invalidated);
                form.Close();
            }
        }

        [Fact]
        public void SplashImages_LoadFromResources()
        {
            // A null here would mean the resource lookup found nothing.
            Assert.NotNull(SplashImages.RemoteScan);
            Assert.NotNull(SplashImages.Network);
        }

        [Fact]
        public void FineReports_KeepExportedBarcodeAndTextFieldsOfEachTemplate()
        {
            string dir = Ui.TempDir();
            foreach (var name in new[] { "Бланк1", "Бланк2" })
            {
                // Each template folder gets a Template.csv holding its name and a Fields.csv. The
                // Fields.csv columns are Db, Name, Type, ten filler columns and Export.
                string folder = Directory.CreateDirectory(Path.Combine(dir, name)).FullName;
                File.WriteAllText(Path.Combine(folder, "Template.csv"), "Name;Pages\n\"" + name + "\";\"1\"\n", Encoding.GetEncoding(1251));
                var fields = new StringBuilder("Db;Name;Type;c3;c4;c5;c6;c7;c8;c9;c10;c11;c12;Export\n");
                foreach (var field in new[] { "CODE;Код;FT_BARCODE;1", "FIO;ФИО;FT_TEXT;1", "PHOTO;Фото;FT_IMAGE;1", "NOTE;Заметка;FT_TEXT;0" })
                {
                    string[] cells = field.Split(';');
                    // Ten empty cells are inserted between the first three cells and the export
                    // flag. "CODE;Код;FT_BARCODE;1" becomes "CODE;Код;FT_BARCODE;;;;;;;;;;;1", 14
                    // cells to match the header.
                    fields.AppendLine(string.Join(";", cells.Take(3).Concat(Enumerable.Repeat("", 10)).Concat(cells.Skip(3))));
                }
                File.WriteAllText(Path.Combine(folder, "Fields.csv"), fields.ToString(), Encoding.GetEncoding(1251));
            }

            // The items are sorted by template name because directory enumeration order is not
            // fixed.
            var reports = new FineReports(dir).Items.OrderBy(r => r.TemplateName).ToList();

            Assert.Equal(new[] { "Бланк1", "Бланк2" }, reports.Select(r => r.ToString()));
            // Only CODE and FIO remain, since PHOTO is an image field and NOTE has export 0. Each
            // field's ToString gives its display name.
            Assert.All(reports, r => Assert.Equal(new[] { "CODE=Код", "FIO=ФИО" }, r.Fields.Select(f => f.NameInDb + "=" + f)));
            Directory.CreateDirectory(Path.Combine(dir, "Пусто"));
            // A template folder with neither file makes the whole load throw
            // FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => new FineReports(dir));
        }

        [Fact]
        public void VersionChecker_TotalString_AddsTheServicePackOnlyWhenSet()
        {
            const string folder = "Software\\OBVETIA\\TestReader\\5.5\\Network\\Versions";
            try
            {
                foreach (var value in new[] { ("Major", "5"), ("Minor", "5"), ("PartNumber", "1"), ("PartSubNumber", "2"), ("ServicePack", "") })
                    RegistryWorker.SetLMValue(folder, value.Item1, value.Item2);
                // Major and minor are joined with dots, and the part number and sub-number are run
                // together, so 5, 5, 1 and 2 give 5.5.12.
                Assert.Equal("5.5.12", VersionChecker.TotalString);

                RegistryWorker.SetLMValue(folder, "ServicePack", "3");
                // A non-empty service pack adds " (SP - 3)" after the version.
                Assert.Equal("5.5.12 (SP - 3)", VersionChecker.TotalString);
            }
            finally
            {
                // With false, DeleteSubKeyTree does not throw when the key is absent, so the
                // cleanup also works after a failed write.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(folder, false);
            }
        }

        [Fact]
        public void ProcessForm_AppendsLinesAndItsStopRaisesProcessCanceled()
        {
            var process = new ProcessForm { Caption = "Экспорт", Text = "Идет экспорт" };
            int canceled = 0;
            process.ProcessCanceled += (s, e) => canceled++;
            process.Show();
            // The visible window is an inner form held in the "frm" field, and its caption and
            // controls are checked there.
            var form = Ui.Field<Form>(process, "frm");
            try
            {
                process.AppendText("Первая");
                process.AppendText("Вторая");

                Assert.Equal("Экспорт", form.Text);
                // Each AppendText adds one line, joined by CRLF with no trailing line break.
                Assert.Equal("Первая\r\nВторая", Ui.Find<TextBox>(form, "textBoxMain").Text);
                Ui.Find<Button>(form, "btnStop").PerformClick();
                // Pressing stop raises ProcessCanceled exactly once.
                Assert.Equal(1, canceled);
            }
            finally
            {
                process.Close();
            }
        }

        [Fact]
        public void UseProgressBar_StepsUpToTheMaximumAndCancelRaisesCanceled()
        {
            // With step 2 and maximum 3, the first step reaches 2 and the second stops at 3
            // instead of going to 4.
            var bar = new USEProgressBar { Minimun = 0, Maximum = 3, Step = 2, Text = "Загрузка" };
            int canceled = 0;
            bar.Canceled += (s, e) => canceled++;
            bar.Show();
            var form = Ui.Field<Form>(bar, "frm");
            var progress = Ui.Find<ProgressBar>(form, "prbarMain");

            bar.NextStep();
            Assert.Equal(2, progress.Value);
            bar.NextStep();
            Assert.Equal(3, progress.Value);
            Assert.Equal("Загрузка", form.Text);

            Ui.Find<Button>(form, "btnCancel").PerformClick();
            Assert.Equal(1, canceled);
            // Cancel also disposes the inner form.
            Assert.True(form.IsDisposed);

            // With times shown, the clock starts at the first step and stops when the bar closes.
            var timed = new USEProgressBar { Minimun = 0, Maximum = 2, Step = 1, CalculateTimes = true };
            timed.Show();
            // The inner form's timer is read directly to see when the clock runs.
            var clock = Ui.Field<Timer>(Ui.Field<Form>(timed, "frm"), "tmr");
            timed.NextStep();
            Assert.True(clock.Enabled);
            timed.NextStep();
            timed.Close();
            Assert.False(clock.Enabled);
        }

        [Fact]
        public void UseComboBox_FillShowsTheItems()
        {
            using (var form = new Form())
            {
                var combo = new USEComboBox(new ComboBox());
                form.Controls.Add(combo.ComboBox);
                combo.Fill(new[] { new FineCsvField { Name = "Код" }, new FineCsvField { Name = "ФИО" } });

                // Fill puts the field objects into the list, and GetItemText shows each item by
                // its Name.
                Assert.Equal(new[] { "Код", "ФИО" }, combo.ComboBox.Items.Cast<object>().Select(combo.ComboBox.GetItemText));
            }
        }

        [Fact]
        public void DbMan_RulesWithoutServer()
        {
            // Before Init, asking for a connection throws, and SetCurrent refuses both null and an
            // unknown database name.
            Assert.Throws<InvalidOperationException>(() => DbMan.Db1());
            Assert.Throws<ArgumentNullException>(() => DbMan.SetCurrent(null));
            Assert.Throws<ArgumentException>(() => DbMan.SetCurrent("OtherDb"));

            // Init succeeds and sets Initialized without reaching a server.
            DbMan.Init("localhost", "user", "secret");
            Assert.True(DbMan.Initialized);
            Assert.Throws<InvalidOperationException>(() => DbMan.Db2());
            // Db2 and the ERBD connection string still throw until a current database is chosen
            // for each.
            Assert.Throws<InvalidOperationException>(() => DbMan.ErbdConnectionString());

            DbMan.SetCurrentErbd("erbd_77");
            // Naming the ERBD database puts it, together with the server from Init, into the
            // connection string.
            Assert.Contains("Database=erbd_77", DbMan.ErbdConnectionString());
            Assert.Contains("Server=localhost", DbMan.ErbdConnectionString());

            using (var db1 = DbMan.Db1())
            {
                // Only the connection string of the TRDB1 connection object is checked; no query
                // is run on it.
                Assert.Contains("Database=TRDB1", db1.ConnectionString);
            }
            using (var erbd = DbMan.Erbd())
            {
                Assert.NotNull(erbd.Stations);
                // A school row names each column once when it is written.
                var written = erbd.MappingSchema.GetEntityDescriptor(typeof(USE55.Db.Erbd.ErbdSchool)).Columns.Where(c => !c.SkipOnInsert).Select(c => c.ColumnName.ToUpperInvariant());
                Assert.Equal(written.Distinct().Count(), written.Count());
            }

            // The project is set before its database is read, which needs the server.
            Assert.ThrowsAny<Exception>(() => DbMan.SetCurrectProject("Test"));
            Assert.Equal("Test", DbMan.CurrectProjectName);
            // The Db2 database name is "TR55DB2" followed by the project name, here TR55DB2Test.
            Assert.Contains("Database=TR55DB2Test", DbMan.Db2ConnectionString());
        }
    }
}
