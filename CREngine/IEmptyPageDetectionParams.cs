/*
 * Declares a COM interface, identified by its GUID, whose calls go through COM interop to the
 * native object. Through it a parameter set is saved to or loaded from a file path or memory, or
 * copied from another instance.
 */
namespace CREngine
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(4288)]
    [Guid("CA101030-0000-4B0E-8EC8-631EEF210B80")]
    public interface IEmptyPageDetectionParams
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void SaveToFile([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void LoadFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// The saved memory comes back wrapped in an IHandle interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        IHandle SaveToMemory();
        
        /// <summary>
        /// The memory block arrives as a raw 64-bit value, not a marshaled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void LoadFromMemory([In()] long HGlobal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void CopyFrom([In()] [MarshalAs(UnmanagedType.Interface)] EmptyPageDetectionParams From);
    }
}
