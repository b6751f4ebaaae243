/*
 * Declares kernel32 imports for loading a native library, finding an export by name, freeing the
 * library and setting the DLL search directory. It also declares two stdcall delegate shapes for
 * parameterless exports that return int.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace RemoteScanning.Reader
{
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DeinitializeEngine();

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate int DllCanUnloadNow();

    internal static class NativeMethods
    {
        [DllImport("kernel32.dll")]
        public static extern IntPtr LoadLibrary(string dllToLoad);
        [DllImport("kernel32.dll")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);
        [DllImport("kernel32.dll")]
        public static extern bool FreeLibrary(IntPtr hModule);
        /// <summary>
        /// SetLastError lets a caller read the failure code with Marshal.GetLastWin32Error when the
        /// call returns false.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool SetDllDirectory(string lpPathName);

    }
}
