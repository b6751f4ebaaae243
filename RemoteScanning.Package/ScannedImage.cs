using Newtonsoft.Json;
using RemoteScanning.Common;
using System;

namespace RemoteScanning.Package
{
    /// <summary>
    /// One scanned page. Its Guid names the image and preview files on disk, so the Guid must stay
    /// unchanged after the image is saved.
    /// </summary>
    public class ScannedImage : TreeListNodeObject
    {
        public ScannedImage()
        {
            // A new Guid is assigned here. Deserialization replaces it with the stored value
            // through the setter.
            Guid = Guid.NewGuid();
        }

        public Guid Guid { get; set; }

        public string Barcode { get; set; }

        public BlankTypes BlankType { get; set; }

        /// <summary>
        /// The 1-based page number within its collection, set by ImagesCollection.UpdateNumbers.
        /// </summary>
        public int Number { get; set; }

        public int XResolution { get; set; }

        public int YResolution { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }



        /// <summary>
        /// Временный путь к файлу со сканированным изображением (существует только во время сканирования)
        /// </summary>
        [JsonIgnore]
        public string TempFilePath { get; set; }

        /// <summary>
        /// Временный путь к файлу с уменьшенным изображением - для предпросмотра (существует только во время сканирования)
        /// </summary>
        [JsonIgnore]
        public string TempFilePreviewPath { get; set; }




        /// <summary>
        /// Текущий путь к файлу с уменьшенной копией (в папке с данными по организатору или объекту видеонаблюдения)
        /// </summary>
        [JsonIgnore]
        public string CurrentPreviewFilePath { get; set; }




        /// <summary>
        /// A runtime-only flag. It is not saved, so it is always false after a load.
        /// </summary>
        [JsonIgnore]
        public bool IsNew { get; set; }

        public override string ToString()
        {
            return $@"Страница {Number}";
        }
    }
}
