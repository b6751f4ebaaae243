// Stand-in for the recognition engine (a COM server that cannot be had here), written from the
// project's own calls, with only the members the project calls. This file holds a page's image
// document (rotate, scale, garbage removal), its black-and-white image (size, dpi, writing Group 4
// TIFF), the image modification and the multi-page image writer.

using System;
using CREngine;

namespace EngineStandIn
{
    internal sealed class StandInImageDocument : ImageDocument
    {
        public StandInImageDocument(GrayPage page)
        {
            Page = page;
        }

        /// <summary>The page as it is now; every change replaces it.</summary>
        public GrayPage Page { get; private set; }

        /// <summary>The black-and-white image of the page as it is now.</summary>
        public IImage BlackWhiteImage => new StandInImage(Page);

        /// <summary>Turns the page; the project never asks to mirror or invert it.</summary>
        public void Transform(RotationTypeEnum Rotation, bool Mirror, bool Invert)
        {
            int quarterTurns;
            switch (Rotation)
            {
                case RotationTypeEnum.RT_NoRotation: quarterTurns = 0; break;
                case RotationTypeEnum.RT_Clockwise: quarterTurns = 1; break;
                case RotationTypeEnum.RT_Upsidedown: quarterTurns = 2; break;
                case RotationTypeEnum.RT_Counterclockwise: quarterTurns = 3; break;
                default: throw new ArgumentOutOfRangeException(nameof(Rotation), Rotation, "Unknown rotation.");
            }
            Page = Page.Transform(quarterTurns);
        }

        /// <summary>Applies the modification's StretchRatio (1 leaves the size as it is).</summary>
        public void Modify(IImageModification Modification)
        {
            if (Modification == null) throw new ArgumentNullException(nameof(Modification));
            double ratio = Modification.StretchRatio;
            if (ratio != 1) Page = Page.Scale(ratio);
        }

        /// <summary>Removes isolated black specks from the whole page (regions are not supported).</summary>
        public void RemoveGarbage(IRegion Region = null, int GarbageSize = -1)
        {
            if (Region != null) throw new NotSupportedException("RemoveGarbage works on the whole page only.");
            Page = Page.RemoveSpecks();
        }

        #region Declared by IImageDocument, not called by the project

        void IImageDocument.ChangeResolution(int NewResolution) => throw new NotImplementedException();
        void IImageDocument.SaveModified() => throw new NotImplementedException();
        void IImageDocument.SaveImageRegionTo(string FolderName, IRegion Rects, PrepareImageMode PrepareMode) => throw new NotImplementedException();
        void IImageDocument.GetTextBackgroundColor(int Left, int Top, int Right, int Bottom, int Flags, out int TextColor, out int BackgroundColor) => throw new NotImplementedException();
        void IImageDocument.CorrectSkew(int CorrectSkewFlags) => throw new NotImplementedException();
        void IImageDocument.SaveTo(string FolderName) => throw new NotImplementedException();
        IHandle IImageDocument.SaveToMemory() => throw new NotImplementedException();
        void IImageDocument.SaveToFile(string FileName) => throw new NotImplementedException();
        void IImageDocument.RemoveColorObjects(IRegion Region, ObjectsColorEnum Color, ObjectsTypeEnum Mode) => throw new NotImplementedException();
        void IImageDocument.RemoveMotionBlur(IRegion Region) => throw new NotImplementedException();
        void IImageDocument.SmoothImage(IRegion Region, int AreaSize) => throw new NotImplementedException();
        void IImageDocument.EqualizeBrightness(bool HasWhiteBackground) => throw new NotImplementedException();
        void IImageDocument.SmoothTexture() => throw new NotImplementedException();
        void IImageDocument.DitherImage(DitheringMethodEnum Method) => throw new NotImplementedException();
        void IImageDocument.RemoveNoise(NoiseModelEnum NoiseModel, bool HasLargeCharacters) => throw new NotImplementedException();
        void IImageDocument.CropImage() => throw new NotImplementedException();
        void IImageDocument.EnhanceLocalContrast() => throw new NotImplementedException();
        IImage IImageDocument.RemoveColorObjectsEx(IIntsCollection ColorHues, int BackgroundColor) => throw new NotImplementedException();
        void IImageDocument.ApplySigmaFilter(int Radius, double Threshold) => throw new NotImplementedException();
        IRegionsCollection IImageDocument.FindBlackSquares() => throw new NotImplementedException();

        #endregion
    }

    /// <summary>A black-and-white image: the page thresholded at luminance 128.</summary>
    internal sealed class StandInImage : IImage
    {
        public StandInImage(GrayPage page)
        {
            Page = page;
        }

        public GrayPage Page { get; }

        public int Width => Page.Width;

        public int Height => Page.Height;

        public int XResolution => (int)Math.Round(Page.XDpi);

        public int YResolution => (int)Math.Round(Page.YDpi);

        /// <summary>Writes a one-page 1-bit CCITT Group 4 TIFF, the only format the project asks for.</summary>
        public void WriteToFile(string FileName, ImageFileFormatEnum Format, IImageModification Modification = null, object ExtendedParams = null)
        {
            CheckFormat(Format);
            GrayPage page = Page;
            if (Modification != null && Modification.StretchRatio != 1) page = page.Scale(Modification.StretchRatio);
            ImageFiles.WriteGroup4(FileName, page, append: false);
        }

        internal static void CheckFormat(ImageFileFormatEnum format)
        {
            if (format != ImageFileFormatEnum.IFF_TiffBwCcittGroup4)
                throw new NotSupportedException($"The stand-in engine writes {ImageFileFormatEnum.IFF_TiffBwCcittGroup4} only, not {format}.");
        }

        #region Declared by IImage, not called by the project

        IEngine IImage.Application => throw new NotImplementedException();
        ImageColorTypeEnum IImage.ImageColorType => throw new NotImplementedException();
        IHandle IImage.GetBitmap(IImageModification Modification) => throw new NotImplementedException();
        int IImage.EstimateBitmapSize(IImageModification Modification) => throw new NotImplementedException();

        #endregion
    }

    internal sealed class StandInImageModification : IImageModification
    {
        public double StretchRatio { get; set; } = 1;

        #region Declared by IImageModification, not called by the project

        IEngine IImageModification.Application => throw new NotImplementedException();
        void IImageModification.ClearClipRegions() => throw new NotImplementedException();
        void IImageModification.AddClipRegion(IRegion Region) => throw new NotImplementedException();
        void IImageModification.ClearInvertRegions() => throw new NotImplementedException();
        void IImageModification.AddInvertRegion(IRegion Region) => throw new NotImplementedException();
        void IImageModification.ClearPaintRegions() => throw new NotImplementedException();
        void IImageModification.AddPaintRegion(IRegion Region, int Color) => throw new NotImplementedException();
        void IImageModification.ClearReplaceBlackPixelsRegions() => throw new NotImplementedException();
        void IImageModification.AddReplaceBlackPixelsRegion(IRegion Region, int Color, int StrokesExpansion) => throw new NotImplementedException();
        void IImageModification.ClearReplaceWhitePixelsRegions() => throw new NotImplementedException();
        void IImageModification.AddReplaceWhitePixelsRegion(IRegion Region, int Color, int StrokesExpansion) => throw new NotImplementedException();
        void IImageModification.ClearRemoveGarbageRegions() => throw new NotImplementedException();
        void IImageModification.AddRemoveGarbageRegion(IRegion Region, int Attributes, int GarbageSize) => throw new NotImplementedException();
        void IImageModification.CopyFrom(IImageModification From) => throw new NotImplementedException();
        void IImageModification.SaveToFile(string Path) => throw new NotImplementedException();
        void IImageModification.LoadFromFile(string Path) => throw new NotImplementedException();
        IHandle IImageModification.SaveToMemory() => throw new NotImplementedException();
        void IImageModification.LoadFromMemory(long HGlobal) => throw new NotImplementedException();

        #endregion
    }

    /// <summary>
    /// Writes a multi-page Group 4 TIFF. Each added page goes to disk at once (the first replaces
    /// any file of that name, the next ones are appended), so the file is complete after every
    /// AddPage: the project only releases the writer, which does nothing to a managed object.
    /// </summary>
    internal sealed class StandInMultipageImageWriter : IMultipageImageWriter
    {
        private readonly string _fileName;
        private int _pages;

        public StandInMultipageImageWriter(string fileName, ImageFileFormatEnum format)
        {
            if (string.IsNullOrEmpty(fileName)) throw new ArgumentException("No output file name.");
            StandInImage.CheckFormat(format);
            _fileName = fileName;
        }

        public void AddPage(IImage Image)
        {
            var image = Image as StandInImage ?? throw new ArgumentException("Not an image of this engine.", nameof(Image));
            ImageFiles.WriteGroup4(_fileName, image.Page, append: _pages > 0);
            _pages++;
        }
    }
}
