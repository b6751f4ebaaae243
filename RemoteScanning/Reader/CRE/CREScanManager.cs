/*
 * Adapts the engine's COM scan manager to the program's ScanManager base. It lists TWAIN and WIA
 * sources as Scanner objects and sets up a chosen source for 300 dpi scanning, using A4 and
 * black-and-white where the source offers them. It then starts the scan into the temp directory.
 * Sources live in _scanSourcesCache, which is filled on first use and refilled when GetScanners is
 * asked to revalidate. GetScanSource matches against that cache. A ScanCallback built on this
 * instance goes to BeginScan, and the On* methods raise the public events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CREngine;
using log4net;
using RemoteScanning.Common;
using USE55.Common;

namespace RemoteScanning.Reader.CRE
{
	/// <summary>
	/// Управление сканированием с использованием компоненты FineReader Engine 10.
	/// </summary>
	public class CREScanManager : ScanManager
	{
		#region Static

		/// <summary>
		/// The logger is named after the ScanManager base type, not this class.
		/// </summary>
		private static readonly ILog Log = LogManager.GetLogger(typeof (ScanManager));

		#endregion

		private readonly IScanManager _creScanManager;
		/// <summary>
		/// Null until first filled. FillSourcesCache builds a new list rather than appending, so
		/// refilling drops sources that have gone away.
		/// </summary>
		private List<IScanSource> _scanSourcesCache;

		/// <summary>
		/// Получение доступных драйверов сканирования.
		/// Для выбора использовать TWAIN, т.к. WIA2 не всегда доступно
		/// </summary>
		/// <param name="revalidateCache">Обновление списка, если в процессе работы что-то добавилось</param>
		/// <returns>Доступные источники сканирования</returns>
		public override IEnumerable<Scanner> GetScanners(bool revalidateCache)
		{
			// GetScanners is an iterator, so this check and any refill run only when the caller
			// starts enumerating, not at the call itself.
			if (_scanSourcesCache == null || revalidateCache)
			{
				// Заполняем список сканеров
				FillSourcesCache();
			}
			foreach (IScanSource source in _scanSourcesCache)
			{
				ScannerType scannerType;
				switch (source.ApiType)
				{
					case ScanSourceApiTypeEnum.SSAT_Twain:
						scannerType = ScannerType.Twain;
						break;
					case ScanSourceApiTypeEnum.SSAT_Wia:
						scannerType = ScannerType.Wia;
						break;
					// SSAT_All sources are skipped. Any API type not listed here throws, which
					// ends the enumeration partway through.
					case ScanSourceApiTypeEnum.SSAT_All:
						continue; // Этот тип для интеграции с DocView не нужен
					default:
						throw new ArgumentOutOfRangeException();
				}

				var scanner = new Scanner
				{
					Type = scannerType,
					Name = source.Name
				};
				Log.Debug(string.Format("GetScanners -> {0}", scanner.Text));
				yield return scanner;
			}
		}

		private void FillSourcesCache()
		{
			_scanSourcesCache = new List<IScanSource>();
			// The new list is assigned before the loop. If a cast fails, the cache stays partly
			// filled and non-null, and GetScanSource will not refill it.
			foreach (dynamic sourceDynamic in _creScanManager.ScanSources)
			{
				IScanSource source = (IScanSource) sourceDynamic;
				_scanSourcesCache.Add(source);
			}
		}

		public CREScanManager(IScanManager scanManager)
		{
			_creScanManager = scanManager;
		}

		#region События

		public override event ScannedImageEventHandler ImageScanned;
		public override event EventHandler ScanCompleted;
		public override event ScanErrorEventHandler ScanError;

		#endregion

		#region Обработчики событий

		/// <summary>
		/// sourceName and cancel are not used; only the path reaches ImageScanned handlers.
		/// </summary>
		internal override void OnImageScanned(string sourceName, string path, ref bool cancel)
		{
			ImageScanned?.Invoke(this, new ImageScannedEventArgs(path));
		}

		internal override void OnScanComplete()
		{
			ScanCompleted?.Invoke(this, new EventArgs());
		}

		internal override void OnScanError(string sourceName, string message)
		{
			ScanError?.Invoke(this, new ScanErrorEventArgs(message));
		}
		#endregion

		/// <summary>
		/// Returns null once BeginScan has returned without throwing, and an error message
		/// otherwise. Every exception is caught and turned into text with its stack trace rather
		/// than rethrown.
		/// </summary>
		public override string ScanNative(Scanner scanner, bool multiplePages)
		{
			try
			{
				if (scanner == null)
				{
					return "Не указан сканер.";
				}

				Log.Debug(string.Format("ScanNative: {0}.", scanner.Text));
				IScanSource scanSource = GetScanSource(scanner);
				if (scanSource == null)
				{
					return string.Format("Не найден сканер c именем {0} и драйевером {1}.", scanner.Name, scanner.Type == ScannerType.Twain ? "TWAIN" : "WIA");
				}

				// Only SSS_NotReady is refused; every other status goes on to configuration.
				if (scanSource.Status == ScanSourceStatusEnum.SSS_NotReady)
				{
					return "Сканер не готов к использованию.";
				}

				Log.Debug(string.Format("scanner: {0}.", scanner.Text));

				// Settings are applied before BeginScan. CreateDirectory makes sure the folder
				// handed to BeginScan exists and does nothing if it is already there.
				SetDefaultScanSettings(scanSource, multiplePages);
				Directory.CreateDirectory(Settings.TempDirectory);
				Log.Debug("BeginScan");
				scanSource.BeginScan(ScanSourceUITypeEnum.SSUIT_Scanner, Settings.TempDirectory, new ScanCallback(this));
				return null;
			}
			catch (Exception ex)
			{
				return "Ошибка инициализации источника: " + ex.Message + " " + ex.StackTrace;
			}
		}

		private static void SetDefaultScanSettings(IScanSource scanSource, bool multiplePages)
		{
			Log.Debug("SetDefaultScanSettings.");
			var hasA4Size = false;
			// The loop does not stop at a match, so hasA4Size just records whether SPS_A4 appears
			// anywhere in PaperSizes.
			for (var i = 0; i < scanSource.Capabilities.PaperSizes.Count; ++i)
			{
				if (scanSource.Capabilities.PaperSizes[i] == (int) ScanPaperSizeEnum.SPS_A4)
				{
					hasA4Size = true;
				}
			}
			if (hasA4Size)
			{
				scanSource.ScanSettings.PaperSize = ScanPaperSizeEnum.SPS_A4;
			}
			Log.Debug(string.Format("HasA4Size: {0}.", hasA4Size));

			scanSource.ScanSettings.Resolution = 300;

			// BrightnessControls and ColorModes are bit masks, and a mode counts as supported when
			// its bit survives the AND. For example, if the flag were 2 and the mask 6, then 6 & 2
			// gives 2, which equals the flag.
			if ((scanSource.Capabilities.BrightnessControls & (int) ScanBrightnessControlEnum.SBC_Scanner) == (int) ScanBrightnessControlEnum.SBC_Scanner)
			{
				Log.Debug("BrightnessControl: SBC_Scanner.");
				scanSource.ScanSettings.BrightnessControl = ScanBrightnessControlEnum.SBC_Scanner;
				Log.Debug("BrightnessControl: SBC_Scanner.");
			}

			// Для того, чтобы получить черно-белое изображение, 
			// нужно выставить значение ColorModes – SCM_BlackWhite, 
			// значение Resolution – 300 dpi, 
			// а также выставить значения яркости и контраста для сканерного ресурса – BrightnessControl – SBC_Scanner. 
			// Т.е. должны быть выставлены настройки, необходимые для получения черно-белого изображения при сканировании напрямую с помощью стандартных средств TWAIN.
			if ((scanSource.Capabilities.ColorModes & (int) ScanColorModeEnum.SCM_BlackAndWhite) == (int) ScanColorModeEnum.SCM_BlackAndWhite)
			{
				scanSource.ScanSettings.ColorMode = ScanColorModeEnum.SCM_BlackAndWhite;
				Log.Debug("ColorMode: SCM_BlackAndWhite.");
			}
			else
			{
				// Grayscale is set without checking ColorModes, as the fallback whenever
				// black-and-white is not offered.
				scanSource.ScanSettings.ColorMode = ScanColorModeEnum.SCM_Grayscale;
				Log.Debug("ColorMode: SCM_Grayscale.");
			}

			scanSource.ScanSettings.MultipleImagesEnabled = multiplePages;
		}

		/// <summary>
		/// Returns the first cached source whose name equals scanner.Name (ordinal, case-sensitive)
		/// and whose API type agrees: a Twain scanner needs SSAT_Twain, a Wia scanner needs
		/// SSAT_Wia, and any other Type accepts any API type. The cache is filled here only if it
		/// was never filled, so a source added later is found only after GetScanners(true) has been
		/// enumerated.
		/// </summary>
		private IScanSource GetScanSource(Scanner scanner)
		{
			if (scanner == null)
			{
				return null;
			}

			if (_scanSourcesCache == null)
			{
				FillSourcesCache();
			}

			foreach (var creScanSource in _scanSourcesCache)
			{
				if (creScanSource.Name == scanner.Name)
				{
					if (scanner.Type != ScannerType.Twain || creScanSource.ApiType == ScanSourceApiTypeEnum.SSAT_Twain)
					{
						if (scanner.Type != ScannerType.Wia || creScanSource.ApiType == ScanSourceApiTypeEnum.SSAT_Wia)
						{
							return creScanSource;
						}
					}
				}
			}
			return null;
		}
	}
}
