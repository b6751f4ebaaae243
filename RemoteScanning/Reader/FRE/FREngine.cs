/*
 * Loads the FineReader Engine DLL by path and finds its InitializeEngine, DeinitializeEngine and
 * DllCanUnloadNow exports. It then initializes one engine with the license settings from
 * ReaderConfig and exposes it through Engine. Dispose reverses these steps: it deinitializes the
 * engine, forces garbage collection, and frees the DLL only when the DLL reports that it can be
 * unloaded. Any load failure frees what was loaded and becomes a not-licensed or load exception.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using log4net;
using RemoteScanning.Common;
using RemoteScanning.Reader.CRE;
using IEngine = FREngine.IEngine;

namespace RemoteScanning.Reader.FRE
{
    public class FREngine : IDisposable
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof (FREngine));
        /// <summary>
        /// Null until initialization succeeds and again after Dispose; Dispose treats null as
        /// already disposed.
        /// </summary>
        private IEngine _engine;
        private IntPtr _dllHandle;
        private InitializeEngine _initializeEngine;
        private DeinitializeEngine _deinitializeEngine;
        private DllCanUnloadNow _dllCanUnloadNow;
        private const bool IsSharedCpuCoresMode = false;

        public IEngine Engine
        {
            get { return _engine; }
        }

        public FREngine()
        {
            string engineFolder = ReaderConfig.GetEngineFolder();

            var engineDll = Path.Combine(engineFolder, "Bin", "FREngine.dll");

            if (!File.Exists(engineDll))
            {
                throw new ReaderEngineLoadException("FREngine.dll не найден по пути " + engineDll + ". Проверьте корректность установки.");
            }

            _log.Debug("Loading FineReader Engine from " + engineDll);

            string dllPath = engineDll;

            // The engine folder becomes both the current directory and the DLL search directory,
            // so the engine's dependent libraries load from it. The current directory is put back
            // in finally.
            string currentDirectory = Environment.CurrentDirectory;

            Environment.CurrentDirectory = engineFolder;
            NativeMethods.SetDllDirectory(engineFolder);

            _dllHandle = NativeMethods.LoadLibrary(dllPath);
            try
            {
                // Each failed step throws inside the try, so the catch below frees the DLL and
                // rewraps the exception.
                if (_dllHandle == IntPtr.Zero) throw new ReaderEngineLoadException("Не удалось загрузить " + dllPath + ". Проверьте корректность установки.");

                IntPtr initializeEngineAddress = NativeMethods.GetProcAddress(_dllHandle, "InitializeEngine");
                if (initializeEngineAddress == IntPtr.Zero) throw new ReaderEngineLoadException("В FREngine.dll не найдена функция InitializeEngine. Проверьте корректность установки.");

                IntPtr deinitializeEngineAddress = NativeMethods.GetProcAddress(_dllHandle, "DeinitializeEngine");
                if (deinitializeEngineAddress == IntPtr.Zero) throw new ReaderEngineLoadException("В FREngine.dll не найдена функция DeinitializeEngine. Проверьте корректность установки.");

                IntPtr dllCanUnloadNowAddress = NativeMethods.GetProcAddress(_dllHandle, "DllCanUnloadNow");
                if (dllCanUnloadNowAddress == IntPtr.Zero) throw new ReaderEngineLoadException("В FREngine.dll не найдена функция DllCanUnloadNow. Проверьте корректность установки.");

                _initializeEngine = (InitializeEngine)Marshal.GetDelegateForFunctionPointer(initializeEngineAddress, typeof(InitializeEngine));
                _deinitializeEngine = (DeinitializeEngine)Marshal.GetDelegateForFunctionPointer(deinitializeEngineAddress, typeof(DeinitializeEngine));
                _dllCanUnloadNow = (DllCanUnloadNow)Marshal.GetDelegateForFunctionPointer(dllCanUnloadNowAddress, typeof(DllCanUnloadNow));

                var errorMessageBuilder = "";
                var errorIdBuilder = "";

                // A failure HRESULT from InitializeEngine becomes an exception here, which the
                // catch then inspects by its message text.
                Marshal.ThrowExceptionForHR(_initializeEngine(
                    ReaderConfig.ProjectId,
                    ReaderConfig.OpenLicensePath,
                    ReaderConfig.OpenLicensePassword,
                    errorMessageBuilder, errorIdBuilder,
                    IsSharedCpuCoresMode,
                    out _engine));

                // Logging starts only after the engine exists, since StartLogging calls into it.
                StartLogging(Settings.LogDirectory);
                _log.Debug("Engine loaded.");
            }
            catch (Exception ex)
            {
                // An engine that was initialized is deinitialized, then dropped, and finalizers run
                // before FreeLibrary, so no COM wrapper still points into the unloaded DLL.
                if (_engine != null) _deinitializeEngine();
                _engine = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();

                NativeMethods.FreeLibrary(_dllHandle);
                _dllHandle = IntPtr.Zero;
                _initializeEngine = null;
                _deinitializeEngine = null;
                _dllCanUnloadNow = null;

                // License errors are recognized only by these codes appearing in the message.
                // Every other failure, including the ones thrown above, becomes a
                // ReaderEngineLoadException wrapping it.
                if (ex.Message.Contains("ERR_FREN_NOTLICENSED") || ex.Message.Contains("ERR_PROT_NO_LICENSES_ON_SERVER"))
                {
                    throw new ReaderEngineNotLicensedException();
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

        public void Dispose()
        {
            // Returns at once when no engine is held, so a second call does nothing.
            if (_engine == null) return;

            // The reference is dropped before DeinitializeEngine and the collections run, so
            // finalizers can release the engine's COM wrappers before DllCanUnloadNow is asked.
            _engine = null;

            _deinitializeEngine();

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            int result = _dllCanUnloadNow();

            bool isUnloaded = false;

            // The DLL is freed only when DllCanUnloadNow returns 0. A result of 1, for example,
            // keeps it loaded and logs that it is not unloaded.
            if (result == 0) isUnloaded = NativeMethods.FreeLibrary(_dllHandle);

            _dllHandle = IntPtr.Zero;
            _initializeEngine = null;
            _deinitializeEngine = null;
            _dllCanUnloadNow = null;

            _log.Debug("The DLL " + (isUnloaded ? "is unloaded." : "is not unloaded."));
            // ThrowExceptionForHR throws only for failure codes, so a result of 0 or 1 returns
            // normally, while a negative one throws after the fields are already cleared.
            Marshal.ThrowExceptionForHR(result);
        }

        public void StartLogging(string dir)
        {
            // Any earlier fre.log in the directory is deleted first, so the log covers only the
            // current engine session.
            var file = Path.Combine(dir, "fre.log");
            USE55.Common.WorkDirectories.SafeDeteleFile(file);
            _engine.StartLogging(file, true);
        }

        public void StopLogging()
        {
            _engine.StopLogging();
        }
    }
}
