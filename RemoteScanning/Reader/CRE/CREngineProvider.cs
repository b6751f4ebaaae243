/*
 * Loads the native CREngine.dll from Bin64 under the configured engine folder and binds its
 * InitializeEngine, DeinitializeEngine and DllCanUnloadNow exports as delegates. It then calls
 * InitializeEngine to obtain the IEngine that Engine exposes. The constructor either ends with a
 * live engine and logging started, or it undoes its work and throws one of the ReaderEngine
 * exceptions. Dispose reverses the load: it deinitializes the engine, forces collection, and frees
 * the library only when DllCanUnloadNow allows it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using log4net;
using RemoteScanning.Common;
using USE55.Common;

namespace RemoteScanning.Reader.CRE
{
	/// <summary>
	/// Провайдер для управления подключением к компоненте FineReader Engine 10
	/// </summary>
	public class CREngineProvider : IDisposable
	{
		#region Static

		// ReSharper disable InconsistentNaming
		private const bool IsSharedCpuCoresMode = false;
		/// <summary>
		/// Win32 flag that makes LoadLibraryEx resolve the DLL's dependencies from the folder of
		/// the full path given.
		/// </summary>
		private const uint LOAD_WITH_ALTERED_SEARCH_PATH = 8;

		private static readonly ILog Log = LogManager.GetLogger(typeof (CREngineProvider));

		[DllImport("kernel32.dll", CharSet = CharSet.None, ExactSpelling = false)]
		private static extern IntPtr LoadLibraryEx(string dllToLoad, IntPtr reserved, uint flags);

		[DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
		private static extern IntPtr GetProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.LPStr)] string procedureName);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool FreeLibrary(IntPtr hModule);

		// ReSharper restore InconsistentNaming

		#endregion

		private CREngine.IEngine _engine;
		/// <summary>
		/// Cleared to IntPtr.Zero after cleanup or Dispose, even when FreeLibrary was skipped and
		/// the DLL stays loaded.
		/// </summary>
		private IntPtr _dllHandle;
		/// <summary>
		/// These delegates point into the loaded DLL, so every path that drops the handle also
		/// clears them.
		/// </summary>
		private InitializeEngine _initializeEngine;
		private DeinitializeEngine _deinitializeEngine;
		private DllCanUnloadNow _dllCanUnloadNow;

		public CREngine.IEngine Engine
		{
			get
			{
				return _engine;
			}
		}

		public CREngineProvider()
		{
			var bin64 = Path.Combine(ReaderConfig.GetEngineFolder(), @"Bin64");
			var libPath = Path.Combine(bin64, @"CREngine.dll");

			if (!File.Exists(libPath))
			{
				throw new ReaderEngineLoadException(String.Format("CREngine.dll не найден по пути {0}. Проверьте корректность установки.", libPath));
			}

			Log.Debug(String.Format("Loading FineReader Engine from {0}", libPath));

			// Устанавливаем временную директорию для загрузки компоненты
			var curDir = Environment.CurrentDirectory;
			// Both the current directory and the DLL search directory point at Bin64 while
			// loading. The finally block restores the current directory, but the SetDllDirectory
			// setting is left as is.
			Environment.CurrentDirectory = bin64;
			NativeMethods.SetDllDirectory(bin64);

			// Загружаем библиотеку
			_dllHandle = LoadLibraryEx(libPath, IntPtr.Zero, LOAD_WITH_ALTERED_SEARCH_PATH);
			try
			{
				if (_dllHandle == IntPtr.Zero)
				{
					throw new ReaderEngineLoadException(String.Format("Не удалось загрузить {0}. Проверьте корректность установки.", libPath));
				}

				// Создаем делегат для функции InitializeEngine
				var initializeEnginePtr = NativeMethods.GetProcAddress(_dllHandle, "InitializeEngine");
				if (initializeEnginePtr == IntPtr.Zero)
				{
					throw new ReaderEngineLoadException("В CREngine.dll не найдена функция InitializeEngine. Проверьте корректность установки.");
				}
				_initializeEngine = (InitializeEngine) Marshal.GetDelegateForFunctionPointer(initializeEnginePtr, typeof (InitializeEngine));

				// Создаем делегат для функции DeinitializeEngine
				var deinitializeEnginePtr = NativeMethods.GetProcAddress(_dllHandle, "DeinitializeEngine");
				if (deinitializeEnginePtr == IntPtr.Zero)
				{
					throw new ReaderEngineLoadException("В CREngine.dll не найдена функция DeinitializeEngine. Проверьте корректность установки.");
				}
				_deinitializeEngine = (DeinitializeEngine) Marshal.GetDelegateForFunctionPointer(deinitializeEnginePtr, typeof (DeinitializeEngine));

				// Создаем делегат для функции DllCanUnloadNow
				var dllCanUnloadNowPtr = NativeMethods.GetProcAddress(_dllHandle, "DllCanUnloadNow");
				if (dllCanUnloadNowPtr == IntPtr.Zero)
				{
					throw new ReaderEngineLoadException("В CREngine.dll не найдена функция DllCanUnloadNow. Проверьте корректность установки.");
				}
				_dllCanUnloadNow = (DllCanUnloadNow) Marshal.GetDelegateForFunctionPointer(dllCanUnloadNowPtr, typeof (DllCanUnloadNow));

				var languageDataPath = "";
				var patternsDataPath = "";

				// Инициализируем движок
				Marshal.ThrowExceptionForHR(
					_initializeEngine.Invoke(
						ReaderConfig.ProjectId,
						ReaderConfig.OpenLicensePath,
						ReaderConfig.OpenLicensePassword,
						languageDataPath,
						patternsDataPath,
						IsSharedCpuCoresMode,
						out _engine
					)
				);

				// Runs only after InitializeEngine has set _engine, which StartLogging uses. A
				// failure here also goes through the catch and deinitializes the engine.
				StartLogging(Common.Settings.LogDirectory);
				Log.Debug("Engine loaded.");
			}
			catch (Exception ex)
			{
				// Корректная очистка в случае ошибки
				if (_engine != null) _deinitializeEngine(); // движок уже инициализирован
				// DeinitializeEngine runs before the reference is dropped, and the collector then
				// runs twice with finalizers in between, so unreferenced COM wrappers are
				// finalized before FreeLibrary unloads the DLL.
				_engine = null; // убираем ссылку на ICOM объект (чтобы GC его удалил)
				GC.Collect(); // принудительный запуск сборщика мусора
				GC.WaitForPendingFinalizers(); // ждём пока сборщик мусора завершит свою работу
				GC.Collect(); // снова его запускаем для очистки мусора хвостов
				NativeMethods.FreeLibrary(_dllHandle); // выгружаем библиотеку
				_dllHandle = IntPtr.Zero;
				_initializeEngine = null;
				_deinitializeEngine = null;
				_dllCanUnloadNow = null;

				// Licence failures are recognised only by text in the message. Either of the first
				// two codes means not licensed, and the run-licence code means expired only
				// together with "License expired". Anything else becomes a load exception wrapping
				// the original.
				if (ex.Message.Contains("ERR_FREN_NOTLICENSED") || ex.Message.Contains("ERR_PROT_NO_LICENSES_ON_SERVER"))
				{
					throw new ReaderEngineNotLicensedException();
				}
				if (ex.Message.Contains("ERR_PROT_CANT_RUN_LICENSE") && ex.Message.Contains("License expired"))
				{
					throw new ReaderEngineLicenseExpiredException();
				}
				throw new ReaderEngineLoadException(ex);
			}
			finally
			{
				// Runs on success and also after the catch has thrown its replacement exception.
				Environment.CurrentDirectory = curDir;
			}
		}

		/// <summary>
		/// Returns early when _engine is null, so a second call does nothing.
		/// </summary>
		public void Dispose()
		{
			if (_engine == null)
			{
				return;
			}

			// Деинициализация
			_engine = null;
			// _engine is cleared first, so the forced collections below can finalize unreferenced
			// engine wrappers before DllCanUnloadNow is asked.
			_deinitializeEngine();

			// Принудительно очищаем все COM-ссылки
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();

			var result = _dllCanUnloadNow();
			var isDllUnloaded = false;

			// Only S_OK (0) lets FreeLibrary run. For example, S_FALSE (1) keeps the DLL loaded
			// but is not a failure code, so ThrowExceptionForHR below does not throw for it. A
			// failure HRESULT does throw, but only after the handle and delegates have been
			// cleared.
			if (result == 0) // SCODE.S_OK
			{
				isDllUnloaded = NativeMethods.FreeLibrary(_dllHandle);
			}

			_dllHandle = IntPtr.Zero;
			_initializeEngine = null;
			_deinitializeEngine = null;
			_dllCanUnloadNow = null;

			Log.Debug(String.Format("The DLL {0}", isDllUnloaded ? "is unloaded." : "is not unloaded."));

			Marshal.ThrowExceptionForHR(result);
		}

		/// <summary>
		/// Deletes any old cre.log in dir before starting. It needs a live engine, because _engine
		/// is called directly.
		/// </summary>
		public void StartLogging(string dir)
		{
			var file = Path.Combine(dir, "cre.log");

			WorkDirectories.SafeDeteleFile(file);
			_engine.StartLogging(file, true);
		}

		/// <summary>
		/// After Dispose, _engine is null, so this call throws NullReferenceException.
		/// </summary>
		public void StopLogging()
		{
			_engine.StopLogging();
		}
	}
}
