/*
 * Implements ImageProcessor with the FineReader engine. It joins single images into one
 * black-and-white multi-page TIFF and writes rotated copies of an image. Every output is written
 * as a CCITT Group 4 TIFF.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using FREngine;
using log4net;
using USE55.Common;
using IEngine = FREngine.IEngine;
using ImageFileFormatEnum = FREngine.ImageFileFormatEnum;
using RotationTypeEnum = FREngine.RotationTypeEnum;
using ImageProcessor = RemoteScanning.Reader.ImageProcessor;

namespace RemoteScanning.Reader.FRE
{
    public class FREImageProcessor : ImageProcessor
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(ImageProcessor));

        private readonly IEngine _engine;

        public FREImageProcessor(IEngine engine)
        {
            _engine = engine;
        }

        public override void CreateMultiPageTiff(string filePath, List<string> images)
        {
            // Any existing file at the target path is deleted first, so the writer starts from an
            // empty file.
            WorkDirectories.SafeDeteleFile(filePath);
            var writer = _engine.CreateMultipageImageWriter(filePath, ImageFileFormatEnum.IFF_TiffBwCcittGroup4);

            try
            {
                // Pages are added in list order, and only the first page of each source image is
                // taken. Each temporary document is closed right after its page is added.
                foreach (var image in images)
                {
                    var doc = _engine.CreateFRDocumentFromImage(image);
                    writer.AddPage(doc.Pages[0].ImageDocument.BlackWhiteImage);
                    doc.Close();
                }
            }
            finally
            {
                // Releasing the writer ends it, so the file can be used only after this line. It
                // is released even when a page fails.
                if (Marshal.IsComObject(writer)) Marshal.ReleaseComObject(writer);
            }
        }

        public override void RotateImageClockwise(string imgPath, string newImgPath)
        {
            RotateImage(imgPath, newImgPath, RotationTypeEnum.RT_Clockwise);
        }

        public override void RotateImageCounterclockwise(string imgPath, string newImgPath)
        {
            RotateImage(imgPath, newImgPath, RotationTypeEnum.RT_Counterclockwise);
        }

        public override void RotateImageUpsidedown(string imgPath, string newImgPath)
        {
            RotateImage(imgPath, newImgPath, RotationTypeEnum.RT_Upsidedown);
        }

        /// <summary>
        /// Shared by the three public rotations, which differ only in the rotation type. Each page
        /// is transformed, its black-and-white image is written to newImgPath, and the document is
        /// closed afterwards.
        /// </summary>
        private void RotateImage(string imgPath, string newImgPath, RotationTypeEnum type)
        {
            var doc = _engine.CreateFRDocumentFromImage(imgPath);
            for (var i = 0; i < doc.Pages.Count; i++)
            {
                doc.Pages[i].ImageDocument.Transform(type);
                doc.Pages[i].ImageDocument.BlackWhiteImage.WriteToFile(newImgPath,
                                                                       ImageFileFormatEnum.IFF_TiffBwCcittGroup4);
            }
            doc.Close();
        }
    }
}
