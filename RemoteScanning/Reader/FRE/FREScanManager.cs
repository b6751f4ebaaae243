/*
 * Adapts an engine scan manager to the application's ScanManager. It lists TWAIN and WIA sources
 * as Scanner objects and starts scans on a chosen one. Sources are read from the engine once into
 * a cache, which is reused until GetScanners is asked to revalidate. ScanNative finds the matching
 * source, applies fixed defaults, makes sure the temp directory exists and begins the scan with a
 * ScanCallback bound to this manager. The internal On* methods raise the public events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using FREngine;
using log4net;
using RemoteScanning.Common;
using RemoteScanning.Reader.Utils;

namespace RemoteScanning.Reader.FRE
{
	public class FREScanManager : ScanManager
	{
		private readonly IScanManager _freScanManager;
		private List<IScanSource> _scanSourcesCache;

		private static readonly ILog Log = LogManager.GetLogger(typeof(ScanManager));

		#region PublicMethods

		/// <summary>
		/// This is an iterator, so the cache refresh, and any ArgumentOutOfRangeException for an
		/// unknown API type, happen during enumeration rather than at the call. Sources reporting
		/// SSAT_All are skipped.
		/// </summary>
		public override IEnumerable<Scanner> GetScanners(bool revalidateCache)
		{
			if (_scanSourcesCache == null || revalidateCache) FillSourcesCache();

			foreach (IScanSource scanSource in _scanSourcesCache)
			{
				ScannerType driver;

				switch (scanSource.ApiType)
				{
					case ScanSourceApiTypeEnum.SSAT_Twain:
						driver = ScannerType.Twain;
						break;
					case ScanSourceApiTypeEnum.SSAT_Wia:
						driver = ScannerType.Wia;
						break;
					case ScanSourceApiTypeEnum.SSAT_All:
						continue;
					default:
						throw new ArgumentOutOfRangeException();
				}

				var scanner = new Scanner {Type = driver, Name = scanSource.Name};
				Log.Debug(string.Format("GetScanners -> {0}", scanner.Text)); 
				yield return scanner;
			}
		}

		private void FillSourcesCache()
		{
			_scanSourcesCache = new List<IScanSource>();
			foreach (IScanSource sc in _freScanManager.ScanSources) _scanSourcesCache.Add(sc);
		}

		public FREScanManager(IScanManager scanManager)
		{
			_freScanManager = scanManager;
		}

		/// <summary>
		/// The sourceName and cancel arguments are not used, so a scan is never cancelled from
		/// here.
		/// </summary>
		internal override void OnImageScanned(string sourceName, string path, ref bool cancel)
		{
			if (ImageScanned != null) ImageScanned(this, new ImageScannedEventArgs(path));
		}

		internal override void OnScanComplete()
		{
			if (ScanCompleted != null) ScanCompleted(this, new EventArgs());
		}

		internal override void OnScanError(string sourceName, string message)
		{
			if (ScanError != null) ScanError(this, new ScanErrorEventArgs(message));
		}

		/// <summary>
		/// Returns null once the scan has begun, otherwise a user-facing message. Exceptions from
		/// the lookup, the settings or BeginScan become a message that includes the stack trace.
		/// </summary>
		public override string ScanNative(Scanner scanner, bool multiplePages)
		{
			try
			{
				if (scanner == null) return "Не указан сканер.";
				Log.Debug(string.Format("ScanNative: {0}.", scanner.Text));

				IScanSource sc = GetScanSource(scanner);
				if (sc == null) return string.Format("Не найден сканер c именем {0} и драйевером {1}.", scanner.Name, scanner.Type == ScannerType.Twain ? "TWAIN" : "WIA");
				if (sc.Status == ScanSourceStatusEnum.SSS_NotReady) return "Сканер не готов к использованию.";

				Log.Debug(string.Format("scanner: {0}.", scanner.Text));

				SetDefaultScanSettings(sc, multiplePages);
				Directory.CreateDirectory(Settings.TempDirectory);
				Log.Debug("BeginScan");
				sc.BeginScan(ScanSourceUITypeEnum.SSUIT_Scanner, Settings.TempDirectory, new ScanCallback(this));
			}
			catch (Exception ex)
			{
				return "Ошибка инициализации источника: " + ex.Message + " " + ex.StackTrace;
			}

			return null;
		}

		public override event ScannedImageEventHandler ImageScanned;
		public override event EventHandler ScanCompleted;
		public override event ScanErrorEventHandler ScanError;

		#endregion PublicMethods

		#region PrivateMethods

		/// <summary>
		/// Requests A4 only when the device lists it, and always sets 300 dpi. Scanner-side
		/// brightness control is set only when that bit is present in the device's mask.
		/// </summary>
		private static void SetDefaultScanSettings(IScanSource scanSource, bool multiplePages)
		{
			Log.Debug("SetDefaultScanSettings.");
			bool hasA4Size = false;
			for (int i = 0; i < scanSource.Capabilities.PaperSizes.Count; i++)
				if (scanSource.Capabilities.PaperSizes[i] == (int)ScanPaperSizeEnum.SPS_A4)
					hasA4Size = true;
			if (hasA4Size) scanSource.ScanSettings.PaperSize = ScanPaperSizeEnum.SPS_A4;

			Log.Debug(string.Format("HasA4Size: {0}.", hasA4Size));

			scanSource.ScanSettings.Resolution = 300;


			if ((scanSource.Capabilities.BrightnessControls & (int) ScanBrightnessControlEnum.SBC_Scanner) == (int) ScanBrightnessControlEnum.SBC_Scanner)
			{
				Log.Debug("BrightnessControl: SBC_Scanner.");
				scanSource.ScanSettings.BrightnessControl = ScanBrightnessControlEnum.SBC_Scanner;
				Log.Debug("BrightnessControl: SBC_Scanner.");
			}

			// A device whose colour modes include black-and-white gets it; any other gets
			// grayscale.
			if ((scanSource.Capabilities.ColorModes & (int) ScanColorModeEnum.SCM_BlackAndWhite) == (int) ScanColorModeEnum.SCM_BlackAndWhite)
			{
				scanSource.ScanSettings.ColorMode = ScanColorModeEnum.SCM_BlackAndWhite;
				Log.Debug("ColorMode: SCM_BlackAndWhite.");
			}
			else
			{
				scanSource.ScanSettings.ColorMode = ScanColorModeEnum.SCM_Grayscale;
				Log.Debug("ColorMode: SCM_Grayscale.");
			}

			scanSource.ScanSettings.MultipleImagesEnabled = multiplePages;
		}

		/// <summary>
		/// Returns the first cached source with the same name whose API type fits the scanner type.
		/// TWAIN needs SSAT_Twain and WIA needs SSAT_Wia, while any other type accepts any API.
		/// Unlike GetScanners, this fills the cache only when it is null and never revalidates, so
		/// a device added later is missed until a refresh.
		/// </summary>
		private IScanSource GetScanSource(Scanner scanner)
		{
			if (scanner == null) return null;

			if (_scanSourcesCache == null) FillSourcesCache();
			foreach (IScanSource sc in _scanSourcesCache)
			{
				if (sc.Name != scanner.Name) continue;
				if (scanner.Type == ScannerType.Twain && sc.ApiType != ScanSourceApiTypeEnum.SSAT_Twain) continue;
				if (scanner.Type != ScannerType.Wia || sc.ApiType == ScanSourceApiTypeEnum.SSAT_Wia)
					return sc;
			}
			return null;
		}

		#endregion PrivateMethods
	}
}
