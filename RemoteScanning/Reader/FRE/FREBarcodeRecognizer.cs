/*
 * Reads barcodes from scanned images with a FineReader engine and turns a scanned file into
 * per-page records. Recognize looks at the first page of an image and returns the text of each
 * barcode block, logging and swallowing any error. ProcessFile walks every page of a file. For
 * each page it keeps the first barcode, the black-and-white image size and resolution, and writes
 * a full-size and a reduced TIFF into the temp directory. FillPages then gives each page a blank
 * type from its barcode and the test type. The barcode, extraction and image-preparation settings
 * are built once in the constructor and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using log4net;
using RemoteScanning.Common;
using FREngine;
using ImageFileFormatEnum = FREngine.ImageFileFormatEnum;
using IBlock = FREngine.IBlock;
using ImageModification = FREngine.ImageModification;
using PhotoProcessingModeEnum = FREngine.PhotoProcessingModeEnum;
using PrepareImageMode = FREngine.PrepareImageMode;
using RotationTypeEnum = FREngine.RotationTypeEnum;
using BlockTypeEnum = FREngine.BlockTypeEnum;

namespace RemoteScanning.Reader.FRE
{
    public class FREBarcodeRecognizer : BarcodeRecognizer
    {
        #region Инициализация

        private static readonly ILog _log = LogManager.GetLogger(typeof(FREBarcodeRecognizer));

        /// <summary>
        /// Created from the injected engine in the constructor and reused unchanged by every
        /// Recognize and ProcessFile call.
        /// </summary>
        private readonly ObjectsExtractionParams _barcodeExtractionParams;
        private readonly BarcodeParams _barcodeParams;
        private readonly IEngine _engine;
        private readonly PrepareImageMode _prepareImageMode;

        /// <summary>
        /// The engine must already be initialized, since the constructor calls its factory methods
        /// at once and every later call creates documents from it.
        /// </summary>
        public FREBarcodeRecognizer(IEngine engine)
        {
            _engine = engine;

            _barcodeParams = _engine.CreateBarcodeParams();
            _barcodeParams.Type = 20;

            _barcodeExtractionParams = _engine.CreateObjectsExtractionParams();
            _barcodeExtractionParams.FastObjectsExtraction = true;
            _barcodeExtractionParams.RemoveGarbage = true;
            _barcodeExtractionParams.ProhibitColorImage = true;

            // Colour data is discarded and skew and resolution are left as loaded, so the
            // black-and-white image read later in ProcessFile is not deskewed or re-sampled.
            _prepareImageMode = _engine.CreatePrepareImageMode();
            _prepareImageMode.UseFastBinarization = false;
            _prepareImageMode.DiscardColorImage = true;            
            _prepareImageMode.CorrectSkew = false;
            _prepareImageMode.AutoOverwriteResolution = false;
            _prepareImageMode.PhotoProcessingMode = PhotoProcessingModeEnum.PPM_TreatAsNonPhoto;            
        } 

        #endregion

        #region Реализация BarcodeRecognizer

        /// <summary>
        /// Only the first page of the image is examined, so a multi-page file yields barcodes from
        /// page one alone. Texts are returned in the order of the layout's blocks, and the list is
        /// empty when none is found or loading fails.
        /// </summary>
        public override List<string> Recognize(string imagePath)
        {
            var barcodes = new List<string>();

            FRDocument document = _engine.CreateFRDocument();

            try
            {
                document.AddImageFile(imagePath, _prepareImageMode, null);
                // Garbage is removed from the page image before extraction here, a step
                // ProcessFile does not take.
                document.Pages[0].ImageDocument.RemoveGarbage(null);
                document.Pages[0].ExtractBarcodes(_barcodeParams, _barcodeExtractionParams);

                foreach (IBlock block in document.Pages[0].Layout.Blocks)
                {
                    if (block.Type == BlockTypeEnum.BT_Barcode)
                    {
                        barcodes.Add(block.GetAsBarcodeBlock().Text);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing or unreadable file, is only logged, and the
                // caller gets whatever barcodes were collected before it.
                _log.Error("Error extracting barcode", ex);
            }
            finally
            {
                // The document is created per call and closed on every path.
                document.Close();
            }

            return barcodes;
        }

        /// <summary>
        /// Unlike Recognize, failures leave this method as an exception and no partial list is
        /// returned. Every page of the file yields one ProcessedPage, in page order, even when it
        /// has no barcode.
        /// </summary>
        public override List<ProcessedPage> ProcessFile(USE55.Common.Consts.TestTypes testType, string filePath)
        {
            var pages = new List<ProcessedPage>();
            var document = _engine.CreateFRDocument();

            try
            {
                document.AddImageFile(filePath, _prepareImageMode, null);

                for (int i = 0; i < document.Pages.Count; i++)
                {
                    // Extraction puts the found barcodes into the page layout as blocks, which the
                    // loop below reads.
                    document.Pages[i].ExtractBarcodes(_barcodeParams, _barcodeExtractionParams);

                    var processedPage = new ProcessedPage();
                    pages.Add(processedPage);

                    var blocks = document.Pages[i].Layout.Blocks;
                    // Only the first barcode block is kept. On a page with two barcodes the one
                    // listed first wins, and a page with none leaves Barcode unassigned here,
                    // which FillPages maps to BlankTypes.None.
                    for (int j = 0; j < blocks.Count; j++)
                    {
                        if (blocks[j].Type == BlockTypeEnum.BT_Barcode)
                        {
                            processedPage.Barcode = blocks[j].GetAsBarcodeBlock().Text;
                            break;
                        }
                    }

                    // Size and resolution are read before the image is reduced below, so they
                    // describe the full-size page.
                    processedPage.Width = document.Pages[i].ImageDocument.BlackWhiteImage.Width;
                    processedPage.Height = document.Pages[i].ImageDocument.BlackWhiteImage.Height;
                    processedPage.XResolution = document.Pages[i].ImageDocument.BlackWhiteImage.XResolution;
                    processedPage.YResolution = document.Pages[i].ImageDocument.BlackWhiteImage.YResolution;

                    // Each page gets a fresh GUID name with its hyphens removed (32 hex digits, no
                    // extension), so pages from repeated calls get distinct files. The preview
                    // path is that name plus "_p".
                    processedPage.FilePath = Path.Combine(Settings.TempDirectory, Guid.NewGuid().ToString().Replace("-", ""));
                    // The full-size image must be saved here, before the same image is modified in
                    // place below.
                    document.Pages[i].ImageDocument.BlackWhiteImage.WriteToFile(processedPage.FilePath, ImageFileFormatEnum.IFF_TiffBwCcittGroup4);
                    processedPage.FilePathPreview = processedPage.FilePath + "_p";

                    // The barcode text has already been copied out, so the layout blocks are no
                    // longer needed.
                    document.Pages[i].Layout.Clean();

                    // The page image is modified in place with a stretch ratio of 0.35 and then
                    // written again as the preview file.
                    var mod = (ImageModification) _engine.CreateImageModification();
                    mod.StretchRatio = 0.35;
                    document.Pages[i].ImageDocument.Modify(mod);
                    document.Pages[i].ImageDocument.BlackWhiteImage.WriteToFile(processedPage.FilePathPreview, ImageFileFormatEnum.IFF_TiffBwCcittGroup4);
                }

                // Blank types are assigned in one pass after every page has been written.
                FillPages(testType, pages);
            }
            catch (Exception ex)
            {
                _log.Error("", ex);
                throw ex;
            }
            finally
            {
                // The document is closed on success and failure alike, and files already written
                // for earlier pages stay on disk if a later page fails.
                document.Close();
            }

            return pages;
        }

        #endregion

        #region Методы

        /// <summary>
        /// Sets BlankType on each page from its barcode. A page with no barcode gets None whatever
        /// the test type. For a listed test type, the barcode is tested against that test's
        /// predicates in a fixed order and the first match wins, so reordering the checks changes
        /// the result for any barcode two predicates both accept; no match gives None. For a test
        /// type not listed here, a page that has a barcode keeps the BlankType it already had.
        /// </summary>
        private void FillPages(USE55.Common.Consts.TestTypes testType, List<ProcessedPage> pages)
        {
            foreach (var page in pages)
            {
                #region Штрих-кода нет в документе или баркод какой-то левый - распознан некорректно

                if (string.IsNullOrEmpty(page.Barcode))
                {
                    page.BlankType = BlankTypes.None;
                    continue;
                }

                #endregion

                #region ОГЭ

                // Oge and OgeReserve share one set of predicates, so both give the same blank type
                // for the same barcode.
                if (testType == USE55.Common.Consts.TestTypes.Oge || testType == USE55.Common.Consts.TestTypes.OgeReserve)
                {
                    if (USE55.Common.Barcode.IsBarcodeOgeBlankR(page.Barcode))
                    {
                        page.BlankType = BlankTypes.BarcodeR;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeBlank1(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Blank1;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeBlank2List1(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Blank21;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeBlank2List2(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Blank22;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeBlank2Dbo(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Dbo;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeVd1302(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeVd1303(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd1;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeVd1303K(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd1k;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeVdActP1(page.Barcode))
                    {
                        page.BlankType = BlankTypes.ActP1;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeVdActP2(page.Barcode))
                    {
                        page.BlankType = BlankTypes.ActP2;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeOgeVd1204(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd2;
                    }
                    else
                    {
                        page.BlankType = BlankTypes.None;
                    }
                } // ... ... до ОГЭ
                #endregion

                #region ГВЭ9

                else if (testType == USE55.Common.Consts.TestTypes.Gve9)
                {
                    // Gve9 maps to a single Blank2 instead of the Blank21 and Blank22 pair used
                    // for Oge, and has no Vd1k case.
                    if (USE55.Common.Barcode.IsBarcodeGve9BlankR(page.Barcode))
                    {
                        page.BlankType = BlankTypes.BarcodeR;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve9Blank2(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Blank2;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve9Blank2Dbo(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Dbo;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve9Vd1302(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve9Vd1303(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd1;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve9VdActP1(page.Barcode))
                    {
                        page.BlankType = BlankTypes.ActP1;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve9VdActP2(page.Barcode))
                    {
                        page.BlankType = BlankTypes.ActP2;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve9Vd1204(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd2;
                    }
                    else
                    {
                        page.BlankType = BlankTypes.None;
                    }
                } // ... ... до ГВЭ9
                #endregion

                #region ГВЭ11

                else if (testType == USE55.Common.Consts.TestTypes.Gve11)
                {
                    // Gve11 has neither the Vd1k case nor the ActP1 and ActP2 cases.
                    if (USE55.Common.Barcode.IsBarcodeGve11BlankR(page.Barcode))
                    {
                        page.BlankType = BlankTypes.BarcodeR;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve11Blank2(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Blank2;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve11Blank2Dbo(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Dbo;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve11Vd1302(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve11Vd1303(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd1;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve11Vd1204(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd2;
                    }
                    else
                    {
                        page.BlankType = BlankTypes.None;
                    }
                } // ... ... до ГВЭ11
                #endregion

                #region ГВЭ на РЯЗ

                else if (testType == USE55.Common.Consts.TestTypes.Gve9Rya)
                {
                    // Gve9Rya has the ActP cases but no Vd1 case.
                    if (USE55.Common.Barcode.IsBarcodeRya9BlankR(page.Barcode))
                    {
                        page.BlankType = BlankTypes.BarcodeR;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeRya9Blank2(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Blank2;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeRya9Blank2Dbo(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Dbo;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeRya9Vd1302(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeRya9VdActP1(page.Barcode))
                    {
                        page.BlankType = BlankTypes.ActP1;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeRya9VdActP2(page.Barcode))
                    {
                        page.BlankType = BlankTypes.ActP2;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeRya9Vd1204(page.Barcode))
                    {
                        page.BlankType = BlankTypes.Vd2;
                    }
                    else
                    {
                        page.BlankType = BlankTypes.None;
                    }
                } // ... ... до ГВЭ РЯЗ

                #endregion

                #region СОЧ

                else if (testType == USE55.Common.Consts.TestTypes.Soch)
                {
                    // Soch uses its own blank types, SochR and SochZ, rather than BarcodeR.
                    if (USE55.Common.Barcode.IsBarcodeSochBlankR(page.Barcode))
                    {
                        page.BlankType = BlankTypes.SochR;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeSochBlankZ(page.Barcode))
                    {
                        page.BlankType = BlankTypes.SochZ;
                    }
                    else if (USE55.Common.Barcode.IsBarcodeGve11Vd1302(page.Barcode)) // для ведомости берём код ГВЭИ II
                    {
                        page.BlankType = BlankTypes.Vd;
                    }
                    else
                    {
                        page.BlankType = BlankTypes.None;
                    }
                } // ... ... до СОЧ
                #endregion

                #region СОБес

                else if (testType == USE55.Common.Consts.TestTypes.Sobes)
                {
                    // Sobes recognizes a single kind of barcode, mapped to SobesZ; anything else
                    // gets None.
                    if (USE55.Common.Barcode.IsBarcodeSobes(page.Barcode))
                    {
                        page.BlankType = BlankTypes.SobesZ;
                    }
                    else
                    {
                        page.BlankType = BlankTypes.None;
                    }
                } // ... ... до СОБЕС
                #endregion
            }
        }

        #endregion
    }

}
