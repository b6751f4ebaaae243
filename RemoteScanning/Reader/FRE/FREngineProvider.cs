/*
 * Loads the FineReader engine DLL from the Bin subfolder of the configured engine folder, binds
 * three of its exports to delegates and starts one engine with the configured license, then turns
 * engine logging on. If any step fails, the constructor undoes what it set up: it deinitializes
 * the engine, collects COM wrappers and frees the library, then throws a license or load exception
 * chosen from the error text. Dispose reverses a successful load in the same order, and the
 * working directory is put back whether loading works or fails.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using FREngine;
using log4net;
using RemoteScanning.Common;
using RemoteScanning.Reader.CRE;

namespace RemoteScanning.Reader.FRE
{
    /// <summary>
    /// Loads FREngine.dll by hand, keeps the engine object alive and unloads the DLL on Dispose.
    /// </summary>
    public class FREngineProvider : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(FREngineProvider));
        private IEngine _engine;
        private IntPtr _dllHandle;
        private InitializeEngine _initializeEngine;
        private DeinitializeEngine _deinitializeEngine;
        private DllCanUnloadNow _dllCanUnloadNow;
        /// <summary>
        /// Passed unchanged to InitializeEngine on every load.
        /// </summary>
        private const bool IsSharedCpuCoresMode = false;

        /// <summary>
        /// Null after Dispose; a failed constructor throws, so no instance exists with a null
        /// engine before Dispose.
        /// </summary>
        public IEngine Engine
        {
            get { return _engine; }
        }

        public FREngineProvider()
        {
            var engineFolder = ReaderConfig.GetEngineFolder();
            var binFolder = Path.Combine(engineFolder, "Bin");
            var engineDll = Path.Combine(binFolder, "FREngine.dll");
            // A missing DLL throws here, before the working directory or DLL search folder is
            // changed.
            if (!File.Exists(engineDll))
            {
                throw new ReaderEngineLoadException($"FREngine.dll не найден по пути {engineDll}. Проверьте корректность установки.");
            }
            Log.Debug($"Loading FineReader Engine from {engineDll}");

            // Saved so the finally block can restore it on both the success and the failure path.
            var currentDirectory = Environment.CurrentDirectory;
            // Unlike FREngine, this points the current and search folders at Bin itself, where the
            // DLL lives.
            Environment.CurrentDirectory = binFolder;
            NativeMethods.SetDllDirectory(binFolder);
            // The DLL is loaded before the try block; a zero handle is checked inside it so the
            // cleanup path still runs.
            _dllHandle = NativeMethods.LoadLibrary(engineDll);
            try
            {
                if (_dllHandle == IntPtr.Zero)
                    throw new ReaderEngineLoadException($"Не удалось загрузить {engineDll}. Проверьте корректность установки.");
                // All three exports must exist; a missing one throws into the catch, which frees
                // the loaded library.
                var initializeEngineAddress = NativeMethods.GetProcAddress(_dllHandle, "InitializeEngine");
                if (initializeEngineAddress == IntPtr.Zero)
                    throw new ReaderEngineLoadException("В FREngine.dll не найдена функция InitializeEngine. Проверьте корректность установки.");
                var deinitializeEngineAddress = NativeMethods.GetProcAddress(_dllHandle, "DeinitializeEngine");
                if (deinitializeEngineAddress == IntPtr.Zero)
                    throw new ReaderEngineLoadException("В FREngine.dll не найдена функция DeinitializeEngine. Проверьте корректность установки.");
                var dllCanUnloadNowAddress = NativeMethods.GetProcAddress(_dllHandle, "DllCanUnloadNow");
                if (dllCanUnloadNowAddress == IntPtr.Zero)
                    throw new ReaderEngineLoadException("В FREngine.dll не найдена функция DllCanUnloadNow. Проверьте корректность установки.");

                // The delegates are kept in fields because Dispose calls DeinitializeEngine and
                // DllCanUnloadNow later.
                _initializeEngine = (InitializeEngine)Marshal.GetDelegateForFunctionPointer(initializeEngineAddress, typeof(InitializeEngine));
                _deinitializeEngine = (DeinitializeEngine)Marshal.GetDelegateForFunctionPointer(deinitializeEngineAddress, typeof(DeinitializeEngine));
                _dllCanUnloadNow = (DllCanUnloadNow)Marshal.GetDelegateForFunctionPointer(dllCanUnloadNowAddress, typeof(DllCanUnloadNow));

                var errorMessageBuilder = "";
                var errorIdBuilder = "";

                // A failing HRESULT becomes an exception handled by the catch below; on success
                // the engine comes back through the out argument.
                Marshal.ThrowExceptionForHR(_initializeEngine(
                    ReaderConfig.ProjectId,
                    ReaderConfig.OpenLicensePath,
                    ReaderConfig.OpenLicensePassword,
                    errorMessageBuilder, errorIdBuilder,
                    IsSharedCpuCoresMode,
                    out _engine));
                // If this throws, _engine is already set, so the catch also deinitializes the
                // engine.
                StartLogging(Settings.LogDirectory);
                Log.Debug("Engine loaded.");
            }
            catch (Exception ex)
            {
                // An initialized engine is deinitialized, and wrappers are collected before
                // FreeLibrary so none outlives the native code.
                if (_engine != null) _deinitializeEngine();
                _engine = null;
                GC.Collect();
#pragma warning disable 618
                GC.WaitForPendingFinalizers();
#pragma warning restore 618
                GC.Collect();

                NativeMethods.FreeLibrary(_dllHandle);
                _dllHandle = IntPtr.Zero;
                _initializeEngine = null;
                _deinitializeEngine = null;
                _dllCanUnloadNow = null;

                // The exception is chosen only from message text: either license code gives
                // NotLicensed, expiry needs both strings, and everything else, including the
                // ReaderEngineLoadExceptions thrown above, is wrapped in a new
                // ReaderEngineLoadException.
                if (ex.Message.Contains("ERR_FREN_NOTLICENSED") || ex.Message.Contains("ERR_PROT_NO_LICENSES_ON_SERVER"))
                {
                    throw new ReaderEngineNotLicensedException();
                }
                else if (ex.Message.Contains("ERR_PROT_CANT_RUN_LICENSE") && ex.Message.Contains("License expired"))
                {
                    throw new ReaderEngineLicenseExpiredException();
                }
                else
                {
                    throw new ReaderEngineLoadException(ex);
                }

            }
            finally
            {
                Environment.CurrentDirectory = currentDirectory;
            }
        }

        /// <summary>
        /// Safe to call more than once: the null engine check returns early.
        /// </summary>
        public void Dispose()
        {
            if (_engine == null)
                return;
            // Cleared before deinitializing, so a second Dispose returns early even if
            // DeinitializeEngine throws.
            _engine = null;
            _deinitializeEngine();
            // The collect, wait and collect again release COM wrappers that still hold engine
            // objects, so DllCanUnloadNow can report that nothing is left.
            GC.Collect();
#pragma warning disable 618
            GC.WaitForPendingFinalizers();
#pragma warning restore 618
            GC.Collect();
            int result = _dllCanUnloadNow();
            bool isUnloaded = false;
            // The library is freed only when DllCanUnloadNow returns S_OK (0).
            if (result == 0)
                isUnloaded = NativeMethods.FreeLibrary(_dllHandle);
            // The handle is dropped even when FreeLibrary was not called, so this object never
            // tries to free the DLL again.
            _dllHandle = IntPtr.Zero;
            _initializeEngine = null;
            _deinitializeEngine = null;
            _dllCanUnloadNow = null;
            Log.Debug($"The DLL {(isUnloaded ? "is unloaded." : "is not unloaded.")}");
            // The unload result is reported after all fields are cleared, so a throw leaves the
            // object disposed.
            Marshal.ThrowExceptionForHR(result);
        }

        /// <summary>
        /// Needs a live engine; after Dispose _engine is null and this call fails.
        /// </summary>
        public void StartLogging(string dir)
        {
            // The log always uses the fixed name fre.log in dir, and any old file is deleted so
            // each start writes a new log.
            var file = Path.Combine(dir, "fre.log");
            USE55.Common.WorkDirectories.SafeDeteleFile(file);
            _engine.StartLogging(file, true);
        }

        public void StopLogging()
        {
            // Like StartLogging, this works only while the engine is loaded.
            _engine.StopLogging();
        }
    }
}
