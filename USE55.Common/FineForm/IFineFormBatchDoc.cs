/*
 * COM import of a dispatch-only interface: calls go through IDispatch using each member's DispId,
 * so those IDs must match the COM server.
 */
using System.Runtime.InteropServices;

namespace FineForm
{
    [ComImport]
    [Guid("45C465C9-214E-415C-9427-559D18EE56FD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFineFormBatchDoc
    {
        [DispId(2)]
        FineFormApplication Application { get; }

        [DispId(206)]
        FineFormBatchPages Pages { get; }
    }
}
