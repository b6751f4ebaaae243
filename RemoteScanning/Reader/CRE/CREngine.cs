/*
 * Declares the stdcall, UTF-16 delegate shape for a native engine start-up function that hands its
 * engine back through an out parameter.
 */
namespace RemoteScanning.Reader.CRE
{
    using System.Runtime.InteropServices;
    using System.Security;

    [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet=CharSet.Unicode)]
    internal delegate int InitializeEngine(string customerProjectId, string licensePath, string licensePassword, string tempFolder, string dataFolder, bool isSharedCpuCoresMode, out CREngine.IEngine engine);
}
