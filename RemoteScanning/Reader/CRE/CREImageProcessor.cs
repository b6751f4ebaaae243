using System.Collections.Generic;
using System.Runtime.InteropServices;
using log4net;
using USE55.Common;

namespace RemoteScanning.Reader.CRE
{
	/// <summary>
	/// Image operations (rotation, multi-page TIFF) carried out through an already initialized
	/// engine; the engine's lifetime belongs to the caller.
	/// </summary>
	public class CREImageProcessor : ImageProcessor
	{
		#region Fields & properties

		private readonly CREngine.IEngine _engine;
		private static readonly ILog _log = LogManager.GetLogger(typeof(ImageProcessor));

		#endregion

		public CREImageProcessor(CREngine.IEngine engine)
		{
			_engine = engine;
		}

		#region Методы обработки изображений

		/// <summary>
		/// Создает многостраничный файл из разных изображений
		/// </summary>
		/// <param name="filePath">путь к новому файлу</param>
		/// <param name="images">изображения</param>
		public override void CreateMultiPageTiff(string filePath, List<string> images)
		{
			// Any existing file at the target path is deleted before the writer is created on it.
			WorkDirectories.SafeDeteleFile(filePath);
			// Output is always black-and-white CCITT Group 4 TIFF, whatever the source images'
			// colour depth.
			var tiffWriter = _engine.CreateMultipageImageWriter(filePath, CREngine.ImageFileFormatEnum.IFF_TiffBwCcittGroup4, null);
			// Pages are written in list order; only the first page of each source image is taken.
			// With an empty list the writer is created and released with no pages added. The
			// writer is released even when a page fails.
			try
			{
				foreach (var img in images)
				{
					var document = _engine.CreateCRDocumentFromImage(img, null);
					tiffWriter.AddPage(document.Pages[0].ImageDocument.BlackWhiteImage);
					document.Close();
				}
			}
			finally
			{
				if (Marshal.IsComObject(tiffWriter)) Marshal.ReleaseComObject(tiffWriter);
			}
		}

		/// <summary>
		/// Поворачивает изображение на 90 градусов по часовой стрелке
		/// </summary>
		/// <param name="imgPath">путь к изображению</param>
		/// <param name="newImgPath">путь к новому изображению</param>
		public override void RotateImageClockwise(string imgPath, string newImgPath)
		{
			RotateImage(imgPath, newImgPath, CREngine.RotationTypeEnum.RT_Clockwise);
		}

		/// <summary>
		/// Поворачивает изображение на 90 градусов против часовой стрелки
		/// </summary>
		/// <param name="imgPath">путь к изображению</param>
		/// <param name="newImgPath">путь к новому изображению</param>
		public override void RotateImageCounterclockwise(string imgPath, string newImgPath)
		{
			RotateImage(imgPath, newImgPath, CREngine.RotationTypeEnum.RT_Counterclockwise);
		}

		/// <summary>
		/// Поворачивает изображение на 180 градусов
		/// </summary>
		/// <param name="imgPath">путь к изображению</param>
		/// <param name="newImgPath">путь к новому изображению</param>
		public override void RotateImageUpsidedown(string imgPath, string newImgPath)
		{
			RotateImage(imgPath, newImgPath, CREngine.RotationTypeEnum.RT_Upsidedown);
		}
		#endregion

		#region Вспомогательные методы

		/// <summary>
		/// Rotates every page of the source and writes each one to the same newImgPath, so for a
		/// multi-page source the file ends up holding what the last write produced. Output is
		/// black-and-white Group 4 TIFF.
		/// </summary>
		private void RotateImage(string imgPath, string newImgPath, CREngine.RotationTypeEnum type)
		{
			var doc = _engine.CreateCRDocumentFromImage(imgPath, null);
			for (var i = 0; i < doc.Pages.Count; i++)
			{
				doc.Pages[i].ImageDocument.Transform(type, false, false);
				doc.Pages[i].ImageDocument.BlackWhiteImage.WriteToFile(newImgPath, CREngine.ImageFileFormatEnum.IFF_TiffBwCcittGroup4, null, null);
			}
			doc.Close();
		}

		#endregion
	}
}
