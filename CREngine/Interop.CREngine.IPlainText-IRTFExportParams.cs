/*
 * Declares managed views of COM interfaces exposed by a native engine, so C# code calls native
 * objects through runtime-dispatched calls rather than managed method bodies. Each interface is
 * matched to its native counterpart by the GUID in its attributes. Every interface except
 * IProcessingEvents carries no InterfaceType attribute, so the runtime treats it as dual and uses
 * its dispatch IDs for late-bound calls. Four of them share one shape of parameter object: copy
 * from another instance, save to or load from a file, and save to or load from memory. For every
 * interface, the order in which members are declared fixes their vtable slots, so that order must
 * match the native layout.
 */
namespace CREngine {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes the runtime back any object cast to this interface with the native COM
    /// object, and the GUID is the interface ID it queries for. Every member is therefore forwarded
    /// by the runtime, which is why no accessor or method has a body.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101077-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface IPlainText {

        /// <summary>
        /// Returns the engine object this text belongs to, marshaled as an interface pointer;
        /// get-only, so callers cannot reassign it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CREngine.IEngine Application {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The whole recognized text comes back as a BSTR that interop turns into a managed string,
        /// so each read crosses into native code and allocates a new string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Text {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A count returned by the engine; the int Index taken by the per-character getters below
        /// is passed through unchecked on this side, so any range limits are enforced natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int SymbolsCount {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName gives this indexer the name PageNumber for languages and late-bound callers
        /// that see it as a property, while C# reads it as text[i]. It and the getters after it all
        /// take one int Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("PageNumber")]
        int this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SpecialName with the get_ prefix makes this an indexed property that C# cannot declare
        /// directly, so C# callers invoke get_Left(i) as a method. The three getters after it (Top,
        /// Right, Bottom) follow the same pattern under the next dispatch IDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_Left([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_Top([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_Right([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_Bottom([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Same indexed-getter pattern as get_Left; the int result is passed through from the
        /// engine without range conversion on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_CharConfidence([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Also an indexed getter; as a COM interface member, the bool result marshals by default
        /// as a VARIANT_BOOL and is converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_IsSuspicious([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Returns seven arrays in one call instead of one native call per index per getter. The
        /// arrays mirror, in element type and parameter name, the seven indexed getters above. By
        /// default they marshal as SAFEARRAYs, and the runtime allocates the managed arrays from
        /// whatever lengths the engine returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCharacterData(
                        [System.Runtime.InteropServices.OutAttribute()] out int[] PageNumbers, 
                        [System.Runtime.InteropServices.OutAttribute()] out int[] LeftBorders, 
                        [System.Runtime.InteropServices.OutAttribute()] out int[] TopBorders, 
                        [System.Runtime.InteropServices.OutAttribute()] out int[] RightBorders, 
                        [System.Runtime.InteropServices.OutAttribute()] out int[] BottomBorders, 
                        [System.Runtime.InteropServices.OutAttribute()] out int[] Confidences, 
                        [System.Runtime.InteropServices.OutAttribute()] out bool[] IsSuspicious);

        /// <summary>
        /// The path is passed as a BSTR. EncodingType and the parameter named CodePageEnum are
        /// enums, so they cross as their integer values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveToTextFile(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path, 
                        [System.Runtime.InteropServices.InAttribute()] CREngine.TextEncodingTypeEnum EncodingType, 
                        [System.Runtime.InteropServices.InAttribute()] CREngine.CodePageEnum CodePageEnum);

        /// <summary>
        /// Takes only a path; unlike SaveToTextFile, it has no encoding or code page argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveToAsciiXMLFile(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
    }
    
    /// <summary>
    /// A parameter object with only persistence members here. Its dispatch IDs start at 3, and its
    /// vtable order is CopyFrom, SaveToFile, LoadFromFile, SaveToMemory, LoadFromMemory.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101078-0000-4B0E-8EC8-631EEF210B80")]
    public interface IPngExtendedParams {
        
        /// <summary>
        /// The argument is declared as the class type but is marshaled as an interface pointer, so
        /// the engine gets the native object behind it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] CREngine.PngExtendedParams From);
        
        /// <summary>
        /// Writes this object's state to Path; LoadFromFile below reads the same kind of file back
        /// in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Returns the state as an IHandle object rather than a raw pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        CREngine.IHandle SaveToMemory();
        
        /// <summary>
        /// The memory handle is a 64-bit long, wide enough to hold a pointer-sized value in both
        /// 32-bit and 64-bit processes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }
    
    /// <summary>
    /// Same shape as IPngExtendedParams, with the same dispatch IDs 3 to 7, but a different GUID
    /// and a CopyFrom argument of its own type. The two are not interchangeable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA1010D8-0000-4B0E-8EC8-631EEF210B80")]
    public interface IPnmExtendedParams {
        
        /// <summary>
        /// The class-typed argument crosses as an interface pointer because of MarshalAs Interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] CREngine.PnmExtendedParams From);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Returns the saved state wrapped in an IHandle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        CREngine.IHandle SaveToMemory();
        
        /// <summary>
        /// Takes a pointer-sized handle widened to long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }

    /// <summary>
    /// A mutable integer coordinate pair. Its get and set accessors share one dispatch ID, because
    /// IDispatch separates a read from a write by the call kind, not by the ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101079-0000-4B0E-8EC8-631EEF210B80")]
    public interface IPoint {

        /// <summary>
        /// Reading or writing X is a native call each time; nothing is cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int X {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            // The In attribute marks the new value as flowing only from the caller to the engine.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Y {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Assigns both coordinates in one native call instead of two property writes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPoint([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Unlike the parameter objects above, CopyFrom here takes the interface type IPoint itself
        /// rather than a class type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] CREngine.IPoint From);
        
        /// <summary>
        /// Application is declared last, so it takes the last vtable slot even though other
        /// interfaces put it first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        CREngine.IEngine Application {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// A read-only description of a language known to the engine; it has no setters.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10107B-0000-4B0E-8EC8-631EEF210B80")]
    public interface IPredefinedLanguage {

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CREngine.IEngine Application {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns a separate ITextLanguage object, marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CREngine.ITextLanguage TextLanguage {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Find on IPredefinedLanguages looks entries up by a name passed as InternalName, so this
        /// value is the key to use there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string InternalName {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string ExternalName {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The category comes back as the integer value of LanguageCategoryEnum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        CREngine.LanguageCategoryEnum LanguageCategory {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Extends IEnumerable, so C# foreach can walk the collection through the native enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10107C-0000-4B0E-8EC8-631EEF210B80")]
    public interface IPredefinedLanguages : System.Collections.IEnumerable {
        
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so that this slot's COM declaration,
        /// returning an interface pointer under dispatch ID 1, is the one bound for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch ID 0 makes this indexer the default member, so late-bound callers can index the
        /// collection object directly; C# uses languages[i].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Element")]
        CREngine.IPredefinedLanguage this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CREngine.IEngine Application {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The count comes from the engine on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A method form of the indexer above, with the same int Index and return type, under its
        /// own dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        CREngine.IPredefinedLanguage Item([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Looks up an entry by the string passed as InternalName, sent as a BSTR. The no-match
        /// result is decided natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        CREngine.IPredefinedLanguage Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string InternalName);
    }

    /// <summary>
    /// A parameter object whose persistence members use dispatch IDs 20 to 24.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10107D-0000-4B0E-8EC8-631EEF210B80")]
    public interface IPrepareImageMode {
        
        /// <summary>
        /// The argument is the class type PrepareImageMode, marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] CREngine.PrepareImageMode From);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Returns the saved state as an IHandle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        CREngine.IHandle SaveToMemory();
        
        /// <summary>
        /// Takes a handle carried in a 64-bit long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
        /// <summary>
        /// This property and the four after it have no DispId attribute. Declared after
        /// LoadFromMemory, they take the vtable slots after it, in this order, each getter before
        /// its setter. Moving any of them would shift every later slot.
        /// </summary>
        bool UseFastBinarization { [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }
        bool DiscardColorImage { [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }
        bool CorrectSkew { [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }
        bool AutoOverwriteResolution { [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }
        /// <summary>
        /// The only non-bool setting here; it crosses as the integer value of
        /// PhotoProcessingModeEnum.
        /// </summary>
        CREngine.PhotoProcessingModeEnum PhotoProcessingMode { [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set; }
    }
    
    /// <summary>
    /// InterfaceIsIUnknown makes this a plain vtable interface with no IDispatch support. This is
    /// why its members have no dispatch IDs and can be reached only through vtable slots in
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA10107E-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(256)]
    public interface IProcessingEvents {
        
        /// <summary>
        /// Cancel is marked In and Out, so its value is passed in and the implementation's value is
        /// marshaled back after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnProgress([System.Runtime.InteropServices.InAttribute()] int Percentage, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
        
        /// <summary>
        /// Carries a page index and a BSTR message, and also has an in/out Cancel flag like
        /// OnProgress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnWarning([System.Runtime.InteropServices.InAttribute()] int PageIndex, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Warning, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
        
        /// <summary>
        /// Unlike the other two callbacks, it has no Cancel parameter, so nothing is returned to
        /// the caller from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnPageProcessed([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] CREngine.PageProcessingStageEnum Stage);
    }

    /// <summary>
    /// A parameter object with the same persistence members as the others, under dispatch IDs 11 to
    /// 15, plus an XML save and load pair.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101085-0000-4B0E-8EC8-631EEF210B80")]
    public interface IRTFExportParams {
        
        /// <summary>
        /// The class-typed argument is marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] CREngine.RTFExportParams From);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Returns the saved state as an IHandle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        CREngine.IHandle SaveToMemory();
        
        /// <summary>
        /// The handle is passed as a 64-bit long.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);

        /// <summary>
        /// Carries a type-library function flag that the four persistence methods above lack. It
        /// writes to a path given as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        void SaveToXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Carries the same type-library flag as SaveToXML, its counterpart, and reads from a path
        /// given as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        void LoadFromXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Path);
    }
}
