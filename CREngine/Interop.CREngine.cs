/*
 * Declares the .NET view of a COM engine's type library, so managed code can call native objects
 * and receive their callbacks. There are two event dispinterfaces, each paired with delegates that
 * copy its method signatures, and enumerations whose integer values cross the boundary unchanged.
 * There are also coclass wrappers for parameter objects and interfaces that the engine implements
 * or calls. Every member is extern with a runtime-supplied body, so a call goes through COM
 * interop, not managed code. Strings cross as BSTRs and object arguments as COM interface
 * pointers. The parameter classes share one persistence pattern: copy from a peer object, save to
 * or load from a file path, and save to or load from memory.
 */
namespace CREngine {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Outgoing event interface for a page collection. InterfaceIsIDispatch makes the engine reach
    /// a sink through IDispatch::Invoke, so each call is matched by its DispId rather than by where
    /// it sits in this declaration. The GUID is the interface identifier, so a connection point
    /// accepts a sink only if this value matches the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101003-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface DICRPagesEvents {
        
        /// <summary>
        /// DispId 1, which must stay equal to the number the engine fires, or the call reaches the
        /// wrong handler or none. PreserveSig keeps the signature exactly as declared, so no
        /// HRESULT is turned into an exception. The engine passes the collection, the page object
        /// and its index as interface, interface and int arguments, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void PageRemoved([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]  CRPages Sender, [System.Runtime.InteropServices.InAttribute()]  [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]  CRPage Page, [System.Runtime.InteropServices.InAttribute()]  int Index);
        
        /// <summary>
        /// DispId 2. Unlike PageRemoved, only the sender and an index arrive here and no page
        /// object is passed, so a handler that needs the page must look it up through the sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void PageAdded([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]  CRPages Sender, [System.Runtime.InteropServices.InAttribute()]  int Index);
        
        /// <summary>
        /// DispId 3. Only the sender is passed, with no index or page, so the event itself does not
        /// say which positions changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void PagesRenumbered([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]  CRPages Sender);
    }
    
    /// <summary>
    /// Managed handler type for PageAdded with the same parameters and marshalling as the interface
    /// method, so an event sink can forward the arguments unchanged. ComVisible(false) keeps the
    /// delegate out of anything exported back to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DICRPagesEvents_PageAddedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRPages Sender, [System.Runtime.InteropServices.InAttribute()] int Index);
    
    /// <summary>
    /// Handler type for PageRemoved. The parameter order of sender, page, then index must stay
    /// identical to the interface method, because the arguments are forwarded by position.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DICRPagesEvents_PageRemovedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRPages Sender, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRPage Page, [System.Runtime.InteropServices.InAttribute()] int Index);
    
    /// <summary>
    /// Handler type for PagesRenumbered, which carries the sender only. Like the other handler
    /// delegates, it is hidden from COM by ComVisible(false).
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DICRPagesEvents_PagesRenumberedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CRPages Sender);
    
    /// <summary>
    /// Second outgoing dispinterface, with a single event. Sinks are matched by this GUID and the
    /// call by DispId 1, as with the page events above.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101004-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIImageDocumentEvents {
        
        /// <summary>
        /// All three arguments are input-only values: a rotation enum value and two flags. Nothing
        /// is returned to the engine, so a handler cannot change the transformation through this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void TransformationMade([System.Runtime.InteropServices.InAttribute()] RotationTypeEnum Rotation, [System.Runtime.InteropServices.InAttribute()] bool WasMirrored, [System.Runtime.InteropServices.InAttribute()] bool WasInverted);
    }
    
    /// <summary>
    /// Delegate that copies TransformationMade argument for argument, so a sink can pass the
    /// rotation and both flags straight to managed subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void DIImageDocumentEvents_TransformationMadeEventHandler([System.Runtime.InteropServices.InAttribute()] RotationTypeEnum Rotation, [System.Runtime.InteropServices.InAttribute()] bool WasMirrored, [System.Runtime.InteropServices.InAttribute()] bool WasInverted);
    
    /// <summary>
    /// Flag-style enum with a single member, whose value 1 is a single bit. A zero value is legal
    /// at the interop boundary even though no member names it.
    /// </summary>
    public enum DetectColorRegionFlags {
        
        DCR_Invert = 1,
    }
    
    /// <summary>
    /// Kinds of dictionary, numbered 0 to 3. Enums cross COM as their integer value, so these
    /// numbers, not the member names, are what the engine sees.
    /// </summary>
    public enum DictionaryTypeEnum {
        
        DT_SystemDictionary = 0,
        
        DT_UserDictionary = 1,
        
        DT_RegularExpression = 2,
        
        DT_ExternalDictionary = 3,
    }
    
    /// <summary>
    /// Dithering choices, numbered 0 and 1. Because the default value of an enum field is 0, an
    /// uninitialised field reads as DM_Bayer.
    /// </summary>
    public enum DitheringMethodEnum {
        
        DM_Bayer = 0,
        
        DM_FloydSteinberg = 1,
    }
    
    /// <summary>
    /// Two kinds of change, 0 and 1. A zero-initialised field reads as DCT_Picture.
    /// </summary>
    public enum DocumentChangeTypeEnum {
        
        DCT_Picture = 0,
        
        DCT_Text = 1,
    }
    
    /// <summary>
    /// Coclass wrapper. With ComImport, the GUID acts as the class identifier, and `new` on this
    /// type asks COM to create the native object, so construction fails if the class is not
    /// registered. ClassInterfaceType.None means no class interface is generated, and callers reach
    /// the object through the two interfaces it lists. Each extern method forwards to the native
    /// object, and the DispIds must match that object's dispatch table.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA102005-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DocumentProcessingParamsClass : IDocumentProcessingParams, DocumentProcessingParams {
        
        /// <summary>
        /// DispId 6. The managed path string is converted to a BSTR for the call, and the native
        /// object writes its current settings to that path. Any failure returned by the engine
        /// surfaces as an exception, because the method does not preserve the signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 7. This reads back settings from a path, presumably one written by SaveToFile.
        /// The path argument is marshalled in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 8. Returns an IHandle interface that the engine creates, and the caller receives
        /// a runtime-callable wrapper for it. The memory it refers to is not exposed as a managed
        /// value here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        
        /// <summary>
        /// DispId 9. Takes a raw global-memory handle value as a 64-bit long, wide enough for a
        /// pointer-sized value in either a 32-bit or a 64-bit process. The value is passed through
        /// as-is, so the caller must supply a handle the engine can read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
        
        /// <summary>
        /// DispId 10. Takes another parameter object as a COM interface pointer, so any object that
        /// implements DocumentProcessingParams can serve as the source. Because this is a COM
        /// interface argument, it is marshalled as a pointer, not copied by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DocumentProcessingParams From);
    }
    
    /// <summary>
    /// Coclass wrapper for a second parameter object with the same persistence set. Its DispIds
    /// start at 2 with CopyFrom first, so the numbering differs from DocumentProcessingParamsClass.
    /// Each class's DispIds must follow its own type-library entry rather than a shared scheme.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA102006-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DocumentStructureDetectionParamsClass : IDocumentStructureDetectionParams, DocumentStructureDetectionParams {
        
        /// <summary>
        /// DispId 2. The source object is passed as an interface pointer to the native object,
        /// which performs the copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DocumentStructureDetectionParams From);
        
        /// <summary>
        /// DispId 3. The path is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 4. This is the counterpart of SaveToFile at DispId 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 5. Returns an engine-created IHandle through its interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        
        /// <summary>
        /// DispId 6. Takes the handle value as a 64-bit long, unchanged by marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }
    
    /// <summary>
    /// Coclass wrapper for e-book export settings. It has the usual persistence members at DispIds
    /// 2 to 6 and adds XML save and load at 15 and 16. The dispatch numbers need not be contiguous,
    /// and only the declared values are used.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA102007-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EBookExportParamsClass : IEBookExportParams, EBookExportParams {
        
        /// <summary>
        /// DispId 2. Copies from another object that implements EBookExportParams, passed as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EBookExportParams From);
        
        /// <summary>
        /// DispId 3. Writes the settings to a path passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 4. Reads settings from a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 5. Returns an engine-created IHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        
        /// <summary>
        /// DispId 6. Takes the handle value as a 64-bit long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
        
        /// <summary>
        /// DispId 15. FHidden only hides the member from type-library browsers and
        /// IntelliSense-style listings. The method can still be called through this declaration
        /// like any other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SaveToXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 16, the hidden counterpart of SaveToXML, which also takes a BSTR path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void LoadFromXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
    }
    
    /// <summary>
    /// Coclass wrapper for empty-page detection settings. Its DispIds run from 11 to 15 with
    /// CopyFrom last, so calls are matched by these exact numbers, not by position in the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA102008-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EmptyPageDetectionParamsClass : IEmptyPageDetectionParams, EmptyPageDetectionParams {
        
        /// <summary>
        /// DispId 11. Saves the settings to a path passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 12. Loads settings from a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 13. Returns an engine-created IHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        
        /// <summary>
        /// DispId 14. Takes the handle value as a 64-bit long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
        
        /// <summary>
        /// DispId 15. Copies from another object that implements EmptyPageDetectionParams.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EmptyPageDetectionParams From);
    }
    
    /// <summary>
    /// Engine-specific failure codes. Every value is negative, so as a 32-bit HRESULT the severity
    /// (failure) bit is set. A failing call through a method that does not preserve its signature
    /// raises an exception whose HResult can be compared with these values. The four codes are
    /// consecutive, from -2147221503 up to -2147221500.
    /// </summary>
    public enum ErrorCodes {
        
        CREN_E_PATTERN_TRAINING_ABORTED = -2147221503,
        
        CREN_E_INVALID_CREATION_DATE_FORMAT = -2147221502,
        
        CREN_E_INVALID_MODIFICATION_DATE_FORMAT = -2147221501,
        
        CREN_E_PDFA_CONVERSION_FAILED = -2147221500,
    }
    
    /// <summary>
    /// Field marking styles, with explicit values 0 to 7. Because every value is written out,
    /// reordering the declarations changes nothing that crosses to the engine, but editing a number
    /// does.
    /// </summary>
    public enum FieldMarkingTypeEnum {
        
        FMT_SimpleText = 0,
        
        FMT_UnderlinedText = 1,
        
        FMT_TextInFrame = 2,
        
        FMT_GrayBoxes = 3,
        
        FMT_CharBoxSeries = 4,
        
        FMT_SimpleComb = 5,
        
        FMT_CombInFrame = 6,
        
        FMT_PartitionedFrame = 7,
    }
    
    /// <summary>
    /// Export formats with explicit values 0 to 15. The engine receives only the integer, so
    /// changing a value, for example FEF_PDF from 4, would select a different format on the native
    /// side.
    /// </summary>
    public enum FileExportFormatEnum {
        
        FEF_RTF = 0,
        
        FEF_HTMLVersion10Defaults = 1,
        
        FEF_HTMLUnicodeDefaults = 2,
        
        FEF_XLS = 3,
        
        FEF_PDF = 4,
        
        FEF_TextVersion10Defaults = 5,
        
        FEF_TextUnicodeDefaults = 6,
        
        FEF_XML = 7,
        
        FEF_DOCX = 8,
        
        FEF_XLSX = 9,
        
        FEF_PPTX = 10,
        
        FEF_ALTO = 11,
        
        FEF_EPUB = 12,
        
        FEF_FB2 = 13,
        
        FEF_ODT = 14,
        
        FEF_XPS = 15,
    }
    
    /// <summary>
    /// Font embedding modes, 0 to 4. A zero-initialised field means FEM_Embed, not FEM_Auto.
    /// </summary>
    public enum FontEmbeddingModeEnum {
        
        FEM_Embed = 0,
        
        FEM_DontEmbed = 1,
        
        FEM_Auto = 2,
        
        FEM_EmbedFullWhenNeeded = 3,
        
        FEM_EmbedSubsetWhenNeeded = 4,
    }
    
    /// <summary>
    /// Coclass wrapper for font formatting detection settings, with CopyFrom at DispId 2 and
    /// persistence at 3 to 6. Its pattern matches DocumentStructureDetectionParamsClass, with the
    /// copy source typed as FontFormattingDetectionParams.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA102009-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FontFormattingDetectionParamsClass : IFontFormattingDetectionParams, FontFormattingDetectionParams {
        
        /// <summary>
        /// DispId 2. Copies from another FontFormattingDetectionParams, passed as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] FontFormattingDetectionParams From);
        
        /// <summary>
        /// DispId 3. Saves the settings to a path passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 4. Loads settings from a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 5. Returns an engine-created IHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        
        /// <summary>
        /// DispId 6. Takes the handle value as a 64-bit long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }
    
    /// <summary>
    /// Formatting levels, 0 to 2. Note the FAM_ prefix on the member names.
    /// </summary>
    public enum FontFormattingModeEnum {
        
        FAM_Plain = 0,
        
        FAM_Restricted = 1,
        
        FAM_Full = 2,
    }
    
    /// <summary>
    /// Filter bits for font names. Each member except FNF_None is a distinct power of two, so
    /// filters combine with bitwise OR. For example, FNF_Arabic | FNF_Hebrew is 4 | 128 = 132. The
    /// enum has no [Flags] attribute, so ToString on such a combination prints the number, 132,
    /// rather than the member names. FNF_None is declared last, but its value 0 makes it the
    /// default.
    /// </summary>
    public enum FontNamesFiltersEnum {
        
        FNF_All = 1,
        
        FNF_Auto = 2,
        
        FNF_Arabic = 4,
        
        FNF_Armenian = 8,
        
        FNF_Chinese = 16,
        
        FNF_European = 32,
        
        FNF_Japanese = 64,
        
        FNF_Hebrew = 128,
        
        FNF_Korean = 256,
        
        FNF_Thai = 512,
        
        FNF_ContentReader = 1024,
        
        FNF_PDF = 2048,
        
        FNF_None = 0,
    }
    
    /// <summary>
    /// Font families, 0 to 4. FT_Unknown has the value 4, so a zero-initialised field reads as
    /// FT_Serif, not Unknown.
    /// </summary>
    public enum FontTypeEnum {
        
        FT_Serif = 0,
        
        FT_SansSerif = 1,
        
        FT_MonoSpace = 2,
        
        FT_Decorative = 3,
        
        FT_Unknown = 4,
    }
    
    /// <summary>
    /// Gap units, 0 to 2. Zero is GMU_Pixel.
    /// </summary>
    public enum GapMeasurementUnitEnum {
        
        GMU_Pixel = 0,
        
        GMU_Twip = 1,
        
        GMU_PercentOfMinimumFontSize = 2,
    }
    
    /// <summary>
    /// Picture format bits, 1 to 32, each a single power of two, so they combine with OR. For
    /// example, GPF_Jpeg | GPF_Png is 1 | 16 = 17. No member has the value 0, so
    /// default(GrayPictureFormatsEnum) names none of them.
    /// </summary>
    public enum GrayPictureFormatsEnum {
        
        GPF_Jpeg = 1,
        
        GPF_Zip = 2,
        
        GPF_LZW = 4,
        
        GPF_J2K = 8,
        
        GPF_Png = 16,
        
        GPF_Auto = 32,
    }
    
    /// <summary>
    /// Splitting modes, 0 to 3. HDSM_None is 0 and therefore the default.
    /// </summary>
    public enum HTMLDocumentSplittingModeEnum {
        
        HDSM_None = 0,
        
        HDSM_Heading_1 = 1,
        
        HDSM_Heading_2 = 2,
        
        HDSM_Smart = 3,
    }

    /// <summary>
    /// Coclass wrapper for HTML export settings, with CopyFrom at DispId 9, persistence at 10 to 13
    /// and hidden XML members at 14 and 15. The DispIds must follow this class's own type-library
    /// entry.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA10200E-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class HTMLExportParamsClass : IHTMLExportParams, HTMLExportParams {
        
        /// <summary>
        /// DispId 9. Copies from another HTMLExportParams, passed as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] HTMLExportParams From);
        
        /// <summary>
        /// DispId 10. Saves the settings to a path passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 11. Loads settings from a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 12. Returns an engine-created IHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IHandle SaveToMemory();
        
        /// <summary>
        /// DispId 13. Takes the handle value as a 64-bit long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
        
        /// <summary>
        /// DispId 14. Hidden from browsers by FHidden but still callable, with the path passed as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SaveToXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 15. This is the hidden load counterpart of SaveToXML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void LoadFromXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
    }
    
    /// <summary>
    /// HTML format levels, 0 to 2. HFM_Format32 is the default.
    /// </summary>
    public enum HTMLFormatModeEnum {
        
        HFM_Format32 = 0,
        
        HFM_Format40 = 1,
        
        HFM_Format50 = 2,
    }
    
    /// <summary>
    /// Synthesis modes, 0 to 3. A zero-initialised field means HSM_PlainText.
    /// </summary>
    public enum HTMLSynthesisModeEnum {
        
        HSM_PlainText = 0,
        
        HSM_FormattedStream = 1,
        
        HSM_FlexibleLayout = 2,
        
        HSM_ExactCopy = 3,
    }
    
    /// <summary>
    /// Link schemes, 0 to 8. HS_Unknown is 0, so an unset value reads as unknown.
    /// </summary>
    public enum HyperlinkSchemeEnum {
        
        HS_Unknown = 0,
        
        HS_Local = 1,
        
        HS_Ftp = 2,
        
        HS_Gopher = 3,
        
        HS_Http = 4,
        
        HS_Https = 5,
        
        HS_File = 6,
        
        HS_News = 7,
        
        HS_Mailto = 8,
    }
    
    /// <summary>
    /// Dual interface: FDual lets it be called through its vtable or through IDispatch, and a
    /// ComImport interface with no InterfaceType attribute is treated as dual. Early-bound calls
    /// use vtable slots in the order the members are declared, so reordering these declarations
    /// would send calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101005-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IAltoExportParams {
        
        /// <summary>
        /// DispId 2. The source is passed as an AltoExportParams interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] AltoExportParams From);
        
        /// <summary>
        /// DispId 3. Saves the settings to a path passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 4. Loads settings from a path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 5. Returns an engine-created IHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IHandle SaveToMemory();
        
        /// <summary>
        /// DispId 6. Takes the handle value as a 64-bit long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
        
        /// <summary>
        /// DispId 9, hidden by FHidden but callable. It keeps its vtable slot by its position after
        /// LoadFromMemory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SaveToXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DispId 10. This is the hidden load counterpart of SaveToXML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void LoadFromXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
    }
    
    /// <summary>
    /// IUnknown-based callback interface with no dispatch support, so the native side calls these
    /// methods only through vtable slots in declaration order. A managed class implementing it can
    /// be handed to the engine, which then calls back during processing. FOleAutomation restricts
    /// the interface to automation-compatible types.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101006-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible))]
    public interface IAsyncProcessingCallback {
        
        /// <summary>
        /// Receives the file name, page index and message as input-only values. Cancel is declared
        /// In and Out, so the engine's current value arrives and whatever the implementation leaves
        /// in it is copied back to the engine when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int PageIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorMessage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
        
        /// <summary>
        /// Carries only the in/out Cancel flag, with no progress figures. As in OnError, the value
        /// the implementation leaves in Cancel is copied back to the engine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnProgress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
    }
    
    /// <summary>
    /// Dual interface for author name data. Each property's getter and setter share one DispId,
    /// forming a property get/put pair under IDispatch, while early-bound callers use the vtable
    /// slots in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101007-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IAuthorInfo {
        
        /// <summary>
        /// Read-only property with DispId 1 that returns the engine object as an interface pointer.
        /// It has no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CREngine.IEngine Application {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read/write string at DispId 2. Values cross as BSTRs in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string FirstName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read/write string at DispId 3, with the same get/put pattern as FirstName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string MiddleName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read/write string at DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string LastName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read/write string at DispId 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string NickName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DispId 6. With no MarshalAs, a bool return in a COM interface method is marshalled as
        /// VARIANT_BOOL. How validity is judged is decided on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool IsValid();
        
        /// <summary>
        /// DispId 7. Unlike the parameter classes, it takes the IAuthorInfo interface itself as the
        /// source, so any object implementing it can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAuthorInfo From);
    }
}
