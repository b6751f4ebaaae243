/*
 * Reads barcodes from scanned image files using the engine passed in. It can return every barcode
 * text on a file's first page, or turn each page into a ProcessedPage that holds its first
 * barcode, its size and resolution, and two black-and-white TIFF files on disk. The constructor
 * builds the loading and extraction settings once, and every call reuses them. Each call opens its
 * own engine document and closes it in a finally block. ProcessFile classifies pages only after
 * all of them are written, by passing the finished list to FillPages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CREngine;
using log4net;
using RemoteScanning.Common;
using USE55.Common;
using USE55.Common.Consts;
using ImageFileFormatEnum = CREngine.ImageFileFormatEnum;

namespace RemoteScanning.Reader.CRE
{
	public class CREBarcodeRecognizer : BarcodeRecognizer
	{
		private readonly ObjectsExtractionParams _barcodeExtractionParams;
		private readonly BarcodeParams _barcodeParams;
		private readonly IEngine _engine;
		/// <summary>
		/// Image loading settings shared by both methods: colour is discarded, skew is left
		/// uncorrected, the file's own resolution is kept and pages are treated as non-photos.
		/// </summary>
		private readonly PrepareImageMode _prepareImageMode;

		private static readonly ILog _log = LogManager.GetLogger(typeof(BarcodeRecognizer));

		public CREBarcodeRecognizer(IEngine engine)
		{
			_engine = engine;
			_barcodeParams = _engine.CreateBarcodeParams();
			_barcodeParams.Type = 20;
			// These extraction settings go with _barcodeParams into every ExtractBarcodes call.
			// Extraction runs in fast mode, removes garbage and refuses colour images.
			_barcodeExtractionParams = _engine.CreateObjectsExtractionParams();
			_barcodeExtractionParams.FastObjectsExtraction = true;
			_barcodeExtractionParams.RemoveGarbage = true;
			_barcodeExtractionParams.ProhibitColorImage = true;

			_prepareImageMode = _engine.CreatePrepareImageMode();
			_prepareImageMode.UseFastBinarization = false;
			_prepareImageMode.DiscardColorImage = true;
			_prepareImageMode.CorrectSkew = false;
			_prepareImageMode.AutoOverwriteResolution = false;
			_prepareImageMode.PhotoProcessingMode = PhotoProcessingModeEnum.PPM_TreatAsNonPhoto;
		}

		#region BarcodeRecognition

		/// <summary>
		/// Looks only at the first page. Noise is removed from its image before extraction, then
		/// the text of every barcode block is collected in layout order. Any failure is logged and
		/// swallowed, so the caller gets whatever was gathered before it, possibly an empty list.
		/// </summary>
		public override List<string> Recognize(string imagePath)
		{
			var result = new List<string>();
			CRDocument document = _engine.CreateCRDocument();
			try
			{
				document.AddImageFile(imagePath, _prepareImageMode, null);
				document.Pages[0].ImageDocument.RemoveGarbage(null);
				document.Pages[0].ExtractBarcodes(_barcodeParams, _barcodeExtractionParams);

				foreach (IBlock block in document.Pages[0].Layout.Blocks)
				{
					if (block.Type == BlockTypeEnum.BT_Barcode)
					{
						result.Add(block.GetAsBarcodeBlock().Text);
					}
				}
			}
			catch (Exception ex)
			{
				_log.Error("Error extracting barcode", ex);
			}
			finally
			{
				document.Close();
			}
			return result;
		}

		/// <summary>
		/// Unlike Recognize, this method logs and rethrows failures and does no garbage removal
		/// before extraction. The result holds one entry per page, in page order.
		/// </summary>
		public override List<ProcessedPage> ProcessFile(TestTypes testType, string filePath)
		{
			var result = new List<ProcessedPage>();
			CRDocument document = _engine.CreateCRDocument();
			try
			{
				document.AddImageFile(filePath, _prepareImageMode, null);

				for (int i = 0; i < document.Pages.Count; i++)
				{
					document.Pages[i].ExtractBarcodes(_barcodeParams, _barcodeExtractionParams);

					var pp = new ProcessedPage();
					result.Add(pp);

					var lb = document.Pages[i].Layout.Blocks;
					// Only the first barcode block is kept, and later barcodes on the page are
					// ignored. A page with none leaves Barcode unset, which FillPages treats as
					// Undefined.
					for (int j = 0; j < lb.Count; j++)
					{
						var block = lb[j];
						if (block.Type == BlockTypeEnum.BT_Barcode)
						{
							pp.Barcode = block.GetAsBarcodeBlock().Text;
							break;
						}
					}

					// Size and resolution are read before the preview scaling below, so they
					// describe the full-size image.
					pp.Width = document.Pages[i].ImageDocument.BlackWhiteImage.Width;
					pp.Height = document.Pages[i].ImageDocument.BlackWhiteImage.Height;
					pp.XResolution = document.Pages[i].ImageDocument.BlackWhiteImage.XResolution;
					pp.YResolution = document.Pages[i].ImageDocument.BlackWhiteImage.YResolution;

					// The name is a GUID with hyphens removed (32 hex digits) and no extension,
					// placed in the shared temp directory. The preview reuses it with a _p suffix.
					pp.FilePath = Path.Combine(Settings.TempDirectory, Guid.NewGuid().ToString().Replace("-", ""));
					document.Pages[i].ImageDocument.BlackWhiteImage.WriteToFile(pp.FilePath, ImageFileFormatEnum.IFF_TiffBwCcittGroup4);
					pp.FilePathPreview = pp.FilePath + "_p";
					// The full-size file must be written before Modify runs, because the stretch
					// changes this page's image and the second write saves the scaled result. At a
					// ratio of 0.35, a 2480 by 3508 pixel page becomes about 868 by 1228.
					document.Pages[i].Layout.Clean();
					IImageModification im = _engine.CreateImageModification();
					im.StretchRatio = 0.35;
					document.Pages[i].ImageDocument.Modify(im);
					document.Pages[i].ImageDocument.BlackWhiteImage.WriteToFile(pp.FilePathPreview, ImageFileFormatEnum.IFF_TiffBwCcittGroup4);
				}
				FillPages(testType, result);
			}
			catch (Exception ex)
			{
				_log.Error("", ex);
				throw ex;
			}
			finally
			{
				// Runs on both success and failure, so the engine document is closed even when the
				// exception is rethrown.
				document.Close();
			}

			return result;
		}

		/// <summary>
		/// Within a test type the checks run in order and the first match wins, so that order
		/// decides the result when a barcode fits more than one check. A missing or empty barcode
		/// gives Undefined for every test type. A test type without a branch here leaves BlankType
		/// as it was.
		/// </summary>
		private void FillPages(TestTypes testType, List<ProcessedPage> pages)
		{
			foreach (var page in pages)
			{
				if (string.IsNullOrEmpty(page.Barcode)) page.BlankType = BlankTypes.Undefined;
				else if (testType == TestTypes.Oge || testType == TestTypes.OgeReserve)
				{
					if (Barcode.IsBarcodeOgeBlankR(page.Barcode)) page.BlankType = BlankTypes.BlankR;
					else if (Barcode.IsBarcodeOgeBlank1(page.Barcode)) page.BlankType = BlankTypes.Blank1;
					else if (Barcode.IsBarcodeOgeBlank2List1(page.Barcode)) page.BlankType = BlankTypes.Blank2_List1;
					else if (Barcode.IsBarcodeOgeBlank2List2(page.Barcode)) page.BlankType = BlankTypes.Blank2_List2;
					else if (Barcode.IsBarcodeOgeBlank2Dbo(page.Barcode)) page.BlankType = BlankTypes.Blank2_Dbo;
					else if (Barcode.IsBarcodeOgeVd1302(page.Barcode)) page.BlankType = BlankTypes.VD1302;
					else if (Barcode.IsBarcodeOgeVd1303(page.Barcode)) page.BlankType = BlankTypes.VD1303;
					else if (Barcode.IsBarcodeOgeVd1303K(page.Barcode)) page.BlankType = BlankTypes.CKK;
					else if (Barcode.IsBarcodeOgeVdActP1(page.Barcode)) page.BlankType = BlankTypes.ActP1;
					else if (Barcode.IsBarcodeOgeVdActP2(page.Barcode)) page.BlankType = BlankTypes.ActP2;
					else if (Barcode.IsBarcodeOgeVd1204(page.Barcode)) page.BlankType = BlankTypes.VD1204;
					else page.BlankType = BlankTypes.Undefined;
				}
				else if (testType == TestTypes.Gve9)
				{
					if (Barcode.IsBarcodeGve9BlankR(page.Barcode)) page.BlankType = BlankTypes.BlankR;
					else if (Barcode.IsBarcodeGve9Blank2(page.Barcode)) page.BlankType = BlankTypes.Blank2;
					else if (Barcode.IsBarcodeGve9Blank2Dbo(page.Barcode)) page.BlankType = BlankTypes.Blank2_Dbo;
					else if (Barcode.IsBarcodeGve9Vd1302(page.Barcode)) page.BlankType = BlankTypes.VD1302;
					else if (Barcode.IsBarcodeGve9Vd1303(page.Barcode)) page.BlankType = BlankTypes.VD1303;
					else if (Barcode.IsBarcodeGve9VdActP1(page.Barcode)) page.BlankType = BlankTypes.ActP1;
					else if (Barcode.IsBarcodeGve9VdActP2(page.Barcode)) page.BlankType = BlankTypes.ActP2;
					else if (Barcode.IsBarcodeGve9Vd1204(page.Barcode)) page.BlankType = BlankTypes.VD1204;
					else page.BlankType = BlankTypes.Undefined;
				}
				else if (testType == TestTypes.Gve11)
				{
					if (Barcode.IsBarcodeGve11BlankR(page.Barcode)) page.BlankType = BlankTypes.BlankR;
					else if (Barcode.IsBarcodeGve11Blank2(page.Barcode)) page.BlankType = BlankTypes.Blank2;
					else if (Barcode.IsBarcodeGve11Blank2Dbo(page.Barcode)) page.BlankType = BlankTypes.Blank2_Dbo;
					else if (Barcode.IsBarcodeGve11Vd1302(page.Barcode)) page.BlankType = BlankTypes.VD1302;
					else if (Barcode.IsBarcodeGve11Vd1303(page.Barcode)) page.BlankType = BlankTypes.VD1303;
					else if (Barcode.IsBarcodeGve11Vd1204(page.Barcode)) page.BlankType = BlankTypes.VD1204;
					else page.BlankType = BlankTypes.Undefined;
				}
				else if (testType == TestTypes.Rya9)
				{
					if (Barcode.IsBarcodeRya9BlankR(page.Barcode)) page.BlankType = BlankTypes.BlankR;
					else if (Barcode.IsBarcodeRya9Blank2(page.Barcode)) page.BlankType = BlankTypes.Blank2;
					else if (Barcode.IsBarcodeRya9Blank2Dbo(page.Barcode)) page.BlankType = BlankTypes.Blank2_Dbo;
					else if (Barcode.IsBarcodeRya9Vd1302(page.Barcode)) page.BlankType = BlankTypes.VD1302;
					else if (Barcode.IsBarcodeRya9VdActP1(page.Barcode)) page.BlankType = BlankTypes.ActP1;
					else if (Barcode.IsBarcodeRya9VdActP2(page.Barcode)) page.BlankType = BlankTypes.ActP2;
					else if (Barcode.IsBarcodeRya9Vd1204(page.Barcode)) page.BlankType = BlankTypes.VD1204;
					else page.BlankType = BlankTypes.Undefined;
				}
				else if (testType == TestTypes.Soch)
				{
					if (Barcode.IsBarcodeSochBlankR(page.Barcode)) page.BlankType = BlankTypes.Soch_BlankR;
					else if (Barcode.IsBarcodeSochBlankZ(page.Barcode)) page.BlankType = BlankTypes.Soch_BlankZ;
					else if (Barcode.IsBarcodeGve11Vd1302(page.Barcode)) page.BlankType = BlankTypes.VD1302;
					else page.BlankType = BlankTypes.Undefined;
				}
				else if (testType == TestTypes.Sobes)
				{
					if (Barcode.IsBarcodeSobes(page.Barcode)) page.BlankType = BlankTypes.Sobes_BlankR;
					else page.BlankType = BlankTypes.Undefined;
				}
			}
		}

		#endregion
	}
}
