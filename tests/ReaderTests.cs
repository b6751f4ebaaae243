/*
 * Exercises the Reader classes in both engine flavours on images generated at run time. The
 * barcode recognizer reads CODE_128 pages from a multi-page TIFF, the image processor rotates and
 * joins images, and the scan manager lists a scanner and delivers images from a folder named by an
 * environment variable. Each test builds its engine object directly and wraps it with helpers that
 * choose the CR or FR class by whether the engine implements CREngine.IEngine. The temp directory
 * is redirected per instance and restored afterwards. A final test checks that both providers
 * throw when constructed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;
using EngineStandIn;
using RemoteScanning.Common;
using RemoteScanning.Reader;
using RemoteScanning.Reader.CRE;
using RemoteScanning.Reader.FRE;
using USE55.Common.Consts;
using Xunit;
using ZXing;
using ZXing.Common;

namespace RemoteScanning.Tests
{
    /// <summary>
    /// The project's Reader classes on the stand-in engine (stubs/EngineStandIn), for both
    /// flavours: "CR" is the CREngine flavour, "FR" the FREngine one. The tests start behind the
    /// licence check: they make the engine object themselves.
    /// </summary>
    public class ReaderTests : IDisposable
    {
        /// <summary>
        /// Base page size in pixels at 150 dpi; Page scales it, so 300 dpi gives 2480 × 3508.
        /// </summary>
        private const int PageWidth = 1240, PageHeight = 1754, PageDpi = 150;

        /// <summary>
        /// xUnit creates a new instance for each test case, so every test gets its own folder.
        /// </summary>
        private readonly string _dir = Ui.TempDir();
        /// <summary>
        /// Read before the constructor changes it, so Dispose can restore the static setting for
        /// the next test.
        /// </summary>
        private readonly string _savedTempDirectory = Settings.TempDirectory;

        public ReaderTests()
        {
            // The Reader classes write their pages and scans into Settings.TempDirectory.
            Settings.TempDirectory = Path.Combine(_dir, "temp");
        }

        public void Dispose()
        {
            Settings.TempDirectory = _savedTempDirectory;
        }

        private static object NewEngine(string flavour)
        {
            // Any flavour other than "CR" yields the FR engine, built through a static Create
            // instead of a constructor.
            return flavour == "CR" ? new CREngineStandIn() : FREngineStandIn.Create();
        }

        /// <summary>
        /// The recognizer, processor and scan manager helpers all dispatch on the engine's
        /// interface, so one test body serves both flavours.
        /// </summary>
        private static BarcodeRecognizer Recognizer(object engine) =>
            engine is CREngine.IEngine cre ? (BarcodeRecognizer)new CREBarcodeRecognizer(cre) : new FREBarcodeRecognizer((FREngine.IEngine)engine);

        private static ImageProcessor Processor(object engine) =>
            engine is CREngine.IEngine cre ? (ImageProcessor)new CREImageProcessor(cre) : new FREImageProcessor((FREngine.IEngine)engine);

        /// <summary>
        /// The scan manager classes wrap the engine's CreateScanManager result, not the engine
        /// itself.
        /// </summary>
        private static ScanManager Scans(object engine) =>
            engine is CREngine.IEngine cre ? (ScanManager)new CREScanManager(cre.CreateScanManager()) : new FREScanManager(((FREngine.IEngine)engine).CreateScanManager());

        /// <summary>A white A4 page (150 dpi unless told) with a ruled line and, if given, a CODE_128 barcode.</summary>
        internal static Bitmap Page(string barcode, int dpi = PageDpi)
        {
            var page = new Bitmap(PageWidth * dpi / PageDpi, PageHeight * dpi / PageDpi, PixelFormat.Format32bppArgb);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 100, 400, 1000, 3);
                if (barcode != null)
                {
                    // PureBarcode leaves out the human-readable text, so only the bars are drawn
                    // at 500 × 120 with a 10-pixel margin.
                    var writer = new BarcodeWriter
                    {
                        Format = BarcodeFormat.CODE_128,
                        Options = new EncodingOptions { Width = 500, Height = 120, Margin = 10, PureBarcode = true },
                    };
                    using (Bitmap code = writer.Write(barcode))
                    {
                        // The code is drawn at its own pixel size, with its top-left corner at
                        // (650, 120).
                        g.DrawImage(code, new Rectangle(650, 120, code.Width, code.Height));
                    }
                }
            }
            return page;
        }

        /// <summary>An 8-bit grayscale multi-page TIFF (libgdiplus cannot write several frames).</summary>
        internal static void WriteTiff(string path, params Bitmap[] pages)
        {
            // LibTiff stores each page as its own directory; WriteDirectory at the end of the loop
            // closes one page so the next can begin.
            using (Tiff tif = Tiff.Open(path, "w"))
            {
                foreach (Bitmap page in pages)
                {
                    tif.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
                    tif.SetField(TiffTag.IMAGEWIDTH, page.Width);
                    tif.SetField(TiffTag.IMAGELENGTH, page.Height);
                    tif.SetField(TiffTag.BITSPERSAMPLE, 8);
                    tif.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                    tif.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                    tif.SetField(TiffTag.COMPRESSION, Compression.LZW);
                    tif.SetField(TiffTag.ROWSPERSTRIP, 64);
                    tif.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
                    // Resolution follows the page width, so a 150 dpi page stores 150 and a page
                    // drawn at 300 dpi stores 300; the Y resolution uses the same width ratio.
                    tif.SetField(TiffTag.XRESOLUTION, (float)PageDpi * page.Width / PageWidth);
                    tif.SetField(TiffTag.YRESOLUTION, (float)PageDpi * page.Width / PageWidth);
                    // Locked as 32bpp ARGB, each pixel is four bytes in memory in B, G, R, A
                    // order.
                    BitmapData data = page.LockBits(new Rectangle(0, 0, page.Width, page.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    // Stride may exceed width × 4, so rows are addressed by Stride, not by width.
                    var bgra = new byte[data.Stride * page.Height];
                    Marshal.Copy(data.Scan0, bgra, 0, bgra.Length);
                    page.UnlockBits(data);
                    var row = new byte[page.Width];
                    for (int y = 0; y < page.Height; y++)
                    {
                        // Only the first (blue) byte becomes the gray value, which for pure black
                        // or white equals the other colour bytes.
                        for (int x = 0; x < page.Width; x++) row[x] = bgra[y * data.Stride + x * 4];
                        tif.WriteScanline(row, y);
                    }
                    tif.WriteDirectory();
                }
            }
        }

        /// <summary>
        /// Writes a white PNG of the given size with a 40 × 40 black block at its origin and
        /// returns the path.
        /// </summary>
        private static string SmallImage(string dir, string name, int width, int height)
        {
            string path = Path.Combine(dir, name);
            using (var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // A black block in the top-left corner shows which way the image was turned.
                    g.FillRectangle(Brushes.Black, 0, 0, 40, 40);
                }
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// GetBrightness runs from 0 for black to 1 for white, and 0.5 splits the two.
        /// </summary>
        private static bool IsBlack(Bitmap bmp, int x, int y) => bmp.GetPixel(x, y).GetBrightness() < 0.5;

        [Theory]
        [InlineData("CR")]
        [InlineData("FR")]
        public void ProcessFile_FindsBarcodesAndBlankTypes_AndWritesPageAndPreview(string flavour)
        {
            // Created before ProcessFile, which writes each page and its preview into this folder.
            Directory.CreateDirectory(Settings.TempDirectory);
            string twoPages = Path.Combine(_dir, "blanks.tif"), noBarcode = Path.Combine(_dir, "empty.tif");
            // ГВЭ-9: form type at index 2 ("3" registration, "2" answers 2), test type "7" at index 3.
            using (Bitmap registration = Page("2037000000014"), answers2 = Page("2027000000017"), empty = Page(null))
            {
                WriteTiff(twoPages, registration, answers2);
                WriteTiff(noBarcode, empty);
            }
            BarcodeRecognizer recognizer = Recognizer(NewEngine(flavour));

            // One ProcessedPage comes back for each TIFF page, in file order.
            List<ProcessedPage> pages = recognizer.ProcessFile(TestTypes.Gve9, twoPages);

            Assert.Equal(new[] { "2037000000014", "2027000000017" }, pages.Select(p => p.Barcode));
            Assert.Equal(BlankTypes.R, pages[0].BlankType);
            Assert.Equal(BlankTypes.N2, pages[1].BlankType);
            foreach (ProcessedPage page in pages)
            {
                // Size and resolution match the TIFF tags WriteTiff set.
                Assert.Equal((PageWidth, PageHeight, PageDpi, PageDpi), (page.Width, page.Height, page.XResolution, page.YResolution));
                Assert.Equal(Path.GetFullPath(Settings.TempDirectory), Path.GetDirectoryName(page.FilePath));
                // The preview sits beside the page file, named by appending _p.
                Assert.Equal(page.FilePath + "_p", page.FilePathPreview);
                using (var image = Image.FromFile(page.FilePath))
                {
                    Assert.Equal((PageWidth, PageHeight, (float)PageDpi), (image.Width, image.Height, image.HorizontalResolution));
                }
                // 1240 × 0.35 = 434 and 1754 × 0.35 = 613.9, which the expected size rounds to
                // 614.
                using (var preview = Image.FromFile(page.FilePathPreview))
                {
                    // The preview is 35% of the page.
                    Assert.Equal((434, 614), (preview.Width, preview.Height));
                }
            }

            // A page without a barcode is still returned, with Undefined type and with its page
            // and preview files written.
            ProcessedPage blank = Assert.Single(recognizer.ProcessFile(TestTypes.Gve9, noBarcode));
            Assert.True(string.IsNullOrEmpty(blank.Barcode));
            Assert.Equal(BlankTypes.Undefined, blank.BlankType);
            Assert.True(File.Exists(blank.FilePath) && File.Exists(blank.FilePathPreview));
        }

        [Theory]
        [InlineData("CR")]
        [InlineData("FR")]
        public void ImageProcessor_RotatesClockwise_AndJoinsImagesIntoOneTiff(string flavour)
        {
            // The wide image keeps its black block at the top left, so the direction of the turn
            // can be checked.
            string wide = SmallImage(_dir, "wide.png", 300, 200), turned = Path.Combine(_dir, "turned.tif");
            ImageProcessor processor = Processor(NewEngine(flavour));

            processor.RotateImageClockwise(wide, turned);

            using (var image = new Bitmap(turned))
            {
                // Width and height swap: 300 × 200 becomes 200 × 300.
                Assert.Equal((200, 300), (image.Width, image.Height));
                // The top-left block is now at the top right.
                Assert.True(IsBlack(image, 190, 10));
                // A white top-left corner rules out a counter-clockwise turn, which would move the
                // block to the bottom left.
                Assert.False(IsBlack(image, 10, 10));
            }

            // The sources mix PNG and TIFF in three sizes, with the rotated TIFF last.
            var sources = new List<string> { wide, SmallImage(_dir, "b.png", 120, 80), turned };
            string joined = Path.Combine(_dir, "joined.tif");
            processor.CreateMultiPageTiff(joined, sources);

            using (var image = Image.FromFile(joined))
            {
                // There is one frame per source in list order, so frame 2 is the rotated image at
                // its own 200 × 300 size.
                Assert.Equal(3, image.GetFrameCount(FrameDimension.Page));
                image.SelectActiveFrame(FrameDimension.Page, 2);
                Assert.Equal((200, 300), (image.Width, image.Height));
            }
        }

        [Theory]
        [InlineData("CR")]
        [InlineData("FR")]
        public void ScanManager_ListsTheScanner_AndScansTheFolderImages(string flavour)
        {
            // Two PNGs are written in reverse name order, next to a text file.
            string scannerFolder = Path.Combine(_dir, "scanner");
            Directory.CreateDirectory(scannerFolder);
            SmallImage(scannerFolder, "page2.png", 100, 60);
            SmallImage(scannerFolder, "page1.png", 60, 100);
            // No event in the expected list comes from this file, so the scan leaves non-image
            // files out.
            File.WriteAllText(Path.Combine(scannerFolder, "notes.txt"), "not an image");

            ScanManager scans = Scans(NewEngine(flavour));
            var events = new List<string>();
            // The handler opens each file as the event fires, so a file gone by then is recorded
            // as missing instead of failing inside the event.
            scans.ImageScanned += (s, e) =>
            {
                if (!File.Exists(e.FilePath)) events.Add("missing " + e.FilePath);
                else using (var image = Image.FromFile(e.FilePath)) events.Add("image " + image.Width);
            };
            scans.ScanCompleted += (s, e) => events.Add("completed");
            scans.ScanError += (s, e) => events.Add("error " + e.ErrorMessage);

            // With true passed in, exactly one scanner is listed, and it is of TWAIN type.
            Scanner scanner = Assert.Single(scans.GetScanners(true));
            Assert.Equal(ScannerType.Twain, scanner.Type);

            // Saved and restored in finally, because the process environment outlives this test.
            string saved = Environment.GetEnvironmentVariable("REMOTESCANNING_SCANNER_FOLDER");
            try
            {
                Environment.SetEnvironmentVariable("REMOTESCANNING_SCANNER_FOLDER", scannerFolder);
                // A successful scan returns null and reports only through events.
                Assert.Null(scans.ScanNative(scanner, true));
                // Sorted by name: page1 (60 wide), then page2 (100 wide).
                Assert.Equal(new[] { "image 60", "image 100", "completed" }, events);

                events.Clear();
                // An unknown scanner name gives a non-null result and raises no events.
                Assert.NotNull(scans.ScanNative(new Scanner { Name = "Nope", Type = ScannerType.Twain }, true));
                Assert.Empty(events);

                // With the variable cleared, the scan still returns null but raises a single
                // ScanError instead of images or completion.
                Environment.SetEnvironmentVariable("REMOTESCANNING_SCANNER_FOLDER", null);
                Assert.Null(scans.ScanNative(scanner, true));
                Assert.StartsWith("error ", Assert.Single(events));
            }
            finally
            {
                Environment.SetEnvironmentVariable("REMOTESCANNING_SCANNER_FOLDER", saved);
            }
        }

        [Fact]
        public void Providers_WithoutTheEngineBesideTheProgram_ThrowLoadException()
        {
            // The licence check stays in force: there is no CRE\Bin64\CREngine.dll or
            // FRE\Bin\FREngine.dll beside the test assembly.
            Assert.Throws<ReaderEngineLoadException>(() => new CREngineProvider());
            // Both providers throw as soon as they are constructed, before any method is called.
            Assert.Throws<ReaderEngineLoadException>(() => new FREngineProvider());
        }
    }
}
