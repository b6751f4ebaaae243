// Stand-in for the recognition engine (a COM server that cannot be had here), written from the
// project's own calls, with only the members the project calls. This file holds the document,
// its pages, the page layout with its barcode blocks (found with ZXing.Net), and the parameter
// objects the project sets.

using System;
using System.Collections.Generic;
using System.Linq;
using CREngine;
using ZXing;
using ZXing.Common;

namespace EngineStandIn
{
    /// <summary>A document: the pages of the image files added to it.</summary>
    internal sealed class StandInDocument : CRDocument
    {
        private readonly StandInPages _pages = new StandInPages();
        private bool _closed;

        /// <summary>
        /// Opens the image file and adds its pages (each page of a multi-page TIFF); the project
        /// passes no page indices. The prepare mode is kept as set: the page image is turned into
        /// black and white whenever it is read, whatever the mode says.
        /// </summary>
        public void AddImageFile(string ImageFileName, PrepareImageMode PrepareMode, IIntsCollection PageIndices)
        {
            CheckOpen();
            foreach (GrayPage page in ImageFiles.Read(ImageFileName))
            {
                _pages.Add(new StandInPage(new StandInImageDocument(page)));
            }
        }

        public CRPages Pages
        {
            get
            {
                CheckOpen();
                return _pages;
            }
        }

        public void Close()
        {
            _pages.Clear();
            _closed = true;
        }

        private void CheckOpen()
        {
            if (_closed) throw new InvalidOperationException("The document is closed.");
        }
    }

    internal sealed class StandInPages : CRPages
    {
        private readonly List<StandInPage> _pages = new List<StandInPage>();

        public int Count => _pages.Count;

        public CRPage this[int Index] => _pages[Index];

        public void Add(StandInPage page) => _pages.Add(page);

        public void Clear() => _pages.Clear();
    }

    internal sealed class StandInPage : CRPage
    {
        private readonly StandInImageDocument _imageDocument;
        private StandInLayout _layout = new StandInLayout();

        public StandInPage(StandInImageDocument imageDocument)
        {
            _imageDocument = imageDocument;
        }

        public ImageDocument ImageDocument => _imageDocument;

        public ILayout Layout
        {
            get => _layout;
            set => _layout = value as StandInLayout ?? throw new ArgumentException("Not a layout of this engine.");
        }

        /// <summary>
        /// Reads every barcode on the page's black-and-white image with ZXing (all 1D formats, try
        /// harder, several per page) and puts one barcode block per barcode into the layout, top to
        /// bottom, replacing the barcode blocks of an earlier call. The barcode type mask and the
        /// extraction options are not used to narrow the search.
        /// </summary>
        public void ExtractBarcodes(BarcodeParams BarcodeParams, ObjectsExtractionParams ExtractionParams)
        {
            GrayPage page = _imageDocument.Page;
            var reader = new BarcodeReaderGeneric
            {
                AutoRotate = false,
                Options = new DecodingOptions
                {
                    TryHarder = true,
                    PossibleFormats = new List<BarcodeFormat>
                    {
                        BarcodeFormat.CODE_128, BarcodeFormat.EAN_13, BarcodeFormat.EAN_8, BarcodeFormat.CODE_39,
                        BarcodeFormat.CODE_93, BarcodeFormat.ITF, BarcodeFormat.CODABAR, BarcodeFormat.UPC_A,
                        BarcodeFormat.UPC_E, BarcodeFormat.MSI, BarcodeFormat.RSS_14,
                    },
                },
            };
            Result[] found = reader.DecodeMultiple(page.BlackWhiteLuma(), page.Width, page.Height, RGBLuminanceSource.BitmapFormat.Gray8) ?? new Result[0];
            var ordered = found
                .Where(r => !string.IsNullOrEmpty(r.Text))
                .GroupBy(r => r.Text).Select(g => g.First())
                .OrderBy(r => Corner(r, p => p.Y)).ThenBy(r => Corner(r, p => p.X));
            _layout.ReplaceBarcodes(ordered.Select(r => new StandInBarcodeBlock(r.Text)));
        }

        /// <summary>The smallest coordinate of the barcode's points on one axis (0 without points).</summary>
        private static float Corner(Result r, Func<ResultPoint, float> axis) => (r.ResultPoints ?? new ResultPoint[0]).Where(p => p != null).Select(axis).DefaultIfEmpty(0).Min();
    }

    internal sealed class StandInLayout : ILayout
    {
        private readonly StandInLayoutBlocks _blocks = new StandInLayoutBlocks();

        public ILayoutBlocks Blocks => _blocks;

        public void Clean() => _blocks.Items.Clear();

        public void ReplaceBarcodes(IEnumerable<StandInBarcodeBlock> barcodes)
        {
            _blocks.Items.RemoveAll(b => b is StandInBarcodeBlock);
            _blocks.Items.AddRange(barcodes);
        }
    }

    internal sealed class StandInLayoutBlocks : ILayoutBlocks
    {
        public readonly List<IBlock> Items = new List<IBlock>();

        public int Count => Items.Count;

        public IBlock this[int Index] => Items[Index];

        public System.Collections.IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    internal sealed class StandInBarcodeBlock : IBarcodeBlock
    {
        public StandInBarcodeBlock(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public BlockTypeEnum Type => BlockTypeEnum.BT_Barcode;

        public IBarcodeBlock GetAsBarcodeBlock() => this;
    }

    internal sealed class StandInBarcodeParams : BarcodeParams
    {
        public int Type { get; set; }
    }

    internal sealed class StandInObjectsExtractionParams : ObjectsExtractionParams
    {
        public bool FastObjectsExtraction { get; set; }

        public bool RemoveGarbage { get; set; }

        public bool ProhibitColorImage { get; set; }
    }

    internal sealed class StandInPrepareImageMode : PrepareImageMode
    {
        public bool UseFastBinarization { get; set; }

        public bool DiscardColorImage { get; set; }

        public bool CorrectSkew { get; set; }

        public bool AutoOverwriteResolution { get; set; }

        public PhotoProcessingModeEnum PhotoProcessingMode { get; set; }

        #region Declared by IPrepareImageMode, not called by the project

        void IPrepareImageMode.CopyFrom(PrepareImageMode From) => throw new NotImplementedException();
        void IPrepareImageMode.SaveToFile(string Path) => throw new NotImplementedException();
        void IPrepareImageMode.LoadFromFile(string Path) => throw new NotImplementedException();
        IHandle IPrepareImageMode.SaveToMemory() => throw new NotImplementedException();
        void IPrepareImageMode.LoadFromMemory(long HGlobal) => throw new NotImplementedException();

        #endregion
    }

    internal sealed class StandInIntsCollection : IIntsCollection
    {
        private readonly int[] _items;

        public StandInIntsCollection(IEnumerable<int> items)
        {
            _items = items.ToArray();
        }

        public int Count => _items.Length;

        public int this[int Index] => _items[Index];
    }
}
