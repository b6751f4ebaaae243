/*
 * Engine-independent image operations: join separate images into one multi-page TIFF, and write a
 * copy of an image rotated clockwise, counterclockwise or upside down.
 */
using System.Collections.Generic;

namespace RemoteScanning.Reader
{
    public abstract class ImageProcessor
    {
        public abstract void CreateMultiPageTiff(string filePath, List<string> images);

        public abstract void RotateImageClockwise(string imgPath, string newImgPath);

        public abstract void RotateImageCounterclockwise(string imgPath, string newImgPath);

        public abstract void RotateImageUpsidedown(string imgPath, string newImgPath);
    }
}
