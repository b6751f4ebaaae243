/*
 * Declares COM interop interfaces through which managed code reaches objects of an unmanaged
 * engine: a block that holds ISeparatorBlock elements, parameter objects for sorting and
 * synthesis, split regions, dictionary descriptions, string collections and tab positions. No
 * member has a managed body. Every accessor and method is marked InternalCall under ComImport, so
 * the runtime forwards each call to the COM object behind the reference, and the Guid attribute
 * names the interface when that object is queried. Many members return further interfaces, such as
 * Application returning IEngine and Region returning IRegion, so callers move from one engine
 * object to related ones by chained calls. The three parameter interfaces share one pattern:
 * CopyFrom, SaveToFile and LoadFromFile, then SaveToMemory and LoadFromMemory.
 */
using System;
using System.Collections;

namespace CREngine {

    /// <summary>
    /// Declares a block that is also an indexed, enumerable container of ISeparatorBlock elements.
    /// A ComImport interface gets its vtable from the members declared in it, in declaration order,
    /// so anything inherited from IBlock must be declared again here to have a slot. Inserting,
    /// removing or reordering any member shifts every later slot, and calls then reach the wrong
    /// native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA10108D-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface ISeparatorGroup : IBlock {

        /// <summary>
        /// DispId values are the ids that late-bound callers use to find a member, so each one must
        /// stay equal to the engine's id for that member even when the vtable order is unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IEngine Application {
            // The runtime wraps the returned interface pointer in a runtime callable wrapper. The
            // caller therefore holds a managed proxy, not the engine object itself.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Only a getter is declared, so assigning Type does not compile. The enum value comes back
        /// as a plain number that is cast to BlockTypeEnum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        BlockTypeEnum Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        /// <summary>
        /// Region is read and written through the same dispatch id, 3. The getter and the setter
        /// differ only in direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IRegion Region {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes an interface pointer into the engine. The In attribute marks it as
            // input only, so nothing is copied back to the caller after the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// IndexerName changes the compiled accessor names to get_UserProperty and
        /// set_UserProperty. C# callers still write group["key"], and the key is marshalled as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("UserProperty")]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        object this[
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name
        ] {
            // UnmanagedType.Struct on an object return marshals a VARIANT. The caller gets
            // whatever boxed type the variant holds, or null for an empty variant, and must cast
            // it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The managed value is converted to a VARIANT before the call. A value whose type has
            // no variant mapping makes the call fail at marshalling, before it reaches the engine.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// BackgroundColor is read-only and comes back as a bare int. This declaration defines no
        /// channel layout for that number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int BackgroundColor {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }

        /// <summary>
        /// Name travels as a BSTR in both directions. A null string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// BlockLayerType is another read-only enum property with no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        BlockLayerTypeEnum BlockLayerType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
        }

        /// <summary>
        /// Both offsets are passed by value as 32-bit ints and nothing is returned. As with every
        /// member here, a failing HRESULT from the engine surfaces as a COMException, because these
        /// declarations do not use PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Move(
                    [System.Runtime.InteropServices.InAttribute()] int DeltaX,
                    [System.Runtime.InteropServices.InAttribute()] int DeltaY);

        /// <summary>
        /// The GetAs methods, dispatch ids 10 through 19, each return a differently typed interface
        /// pointer for this block. The engine decides which of them yields a usable object for a
        /// given block; this declaration does not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ITextBlock GetAsTextBlock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBarcodeBlock GetAsBarcodeBlock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IRasterPictureBlock GetAsRasterPictureBlock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ITableBlock GetAsTableBlock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ICheckmarkBlock GetAsCheckmarkBlock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ICheckmarkGroup GetAsCheckmarkGroup();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISeparatorBlock GetAsSeparatorBlock();

        /// <summary>
        /// GetAsSeparatorGroup returns the same interface type that declares it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISeparatorGroup GetAsSeparatorGroup();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IVectorPictureBlock GetAsVectorPictureBlock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAutoAnalysisBlock GetAsAutoAnalysisBlock();

        /// <summary>
        /// SpecialName with dispatch id 0 makes this the default member for late-bound callers.
        /// Because it is declared as a method, C# callers must write get_Element(i), not indexer
        /// syntax.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISeparatorBlock get_Element([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// ISeparatorGroup does not list IEnumerable as a base, but foreach still compiles because
        /// C# accepts any GetEnumerator that returns a type with MoveNext and Current. APIs that
        /// require an IEnumerable, such as Cast&lt;T&gt;, cannot take the group directly. Current
        /// is typed object, so each item needs a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Each read of Count is a separate COM call, so a loop condition such as i &lt;
        /// group.Count crosses into the engine on every iteration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(52)]
            get;
        }

        /// <summary>
        /// Item fetches an element by Index under dispatch id 53. It is separate from get_Element's
        /// id 0, although both take an int and return ISeparatorBlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISeparatorBlock Item([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// A Count value read before DeleteAt is a copied int and does not change with the
        /// collection. Read it again after deleting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void DeleteAt([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// DeleteAll takes no arguments. Any element wrappers the caller already holds stay in
        /// managed hands after this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void DeleteAll();

        /// <summary>
        /// BlockRegion defaults to null, so AddNew(position) compiles, and a null interface pointer
        /// is then sent to the engine. The engine decides what region the new element gets in that
        /// case. The call returns the element as an ISeparatorBlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISeparatorBlock AddNew(
                    [System.Runtime.InteropServices.InAttribute()] int Position, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRegion BlockRegion = null);
    }

    /// <summary>
    /// Declares a parameter object that has no base interface and no readable settings here. It
    /// offers only copying and persistence members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA1010C8-0000-4B0E-8EC8-631EEF210B80")]
    public interface ISortingBlocksParams {

        /// <summary>
        /// The parameter is typed as the class SortingBlocksParams, not as ISortingBlocksParams,
        /// but it is still marshalled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SortingBlocksParams From);

        /// <summary>
        /// The path goes to the engine as a BSTR. Whether the file is opened, and how a failure is
        /// reported beyond a COMException, is up to the engine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        /// <summary>
        /// SaveToMemory returns an IHandle object, while LoadFromMemory takes a raw 64-bit integer.
        /// A round trip therefore needs a numeric value taken from the handle, and this interface
        /// offers no conversion between the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IHandle SaveToMemory();

        /// <summary>
        /// long is 64 bits in every process, so the handle value is passed as a 64-bit integer
        /// whether the process is 32-bit or 64-bit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }

    /// <summary>
    /// Declares a read-only view. It has four getters, no setters and no methods, so a caller can
    /// inspect a split region but not change it through this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA10108E-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface ISplitRegion {

        /// <summary>
        /// SourcePageIndex and CurrentPageIndex are two independent ints read by separate calls.
        /// Reading both costs two round trips to the engine.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int SourcePageIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int CurrentPageIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        /// <summary>
        /// Returns the region as an IRegion interface. A setter is not declared, unlike the Region
        /// property on ISeparatorGroup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IRegion SourceRegion {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IEngine Application {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Declares a read-only collection of ISplitRegion items. Unlike ISeparatorGroup it names
    /// IEnumerable as a base, so it can be passed to IEnumerable-based APIs such as
    /// Cast&lt;ISplitRegion&gt;(), which succeeds only if the enumerated items support that
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10108F-0000-4B0E-8EC8-631EEF210B80")]
    public interface ISplitRegions : IEnumerable {

        /// <summary>
        /// GetEnumerator is dispatch id 1 here, compared with 51 on ISeparatorGroup. Dispatch ids
        /// are scoped to each interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumerator GetEnumerator();

        /// <summary>
        /// The indexer is the default member, dispatch id 0, and compiles to get_Element.
        /// regions[i] works in C#, and only a getter exists.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Element")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        ISplitRegion this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IEngine Application {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Count returns an int. Like the others, each read is one COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// Item gives a second way to fetch by index under dispatch id 4, next to the Element
        /// indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISplitRegion Item([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// GetSourcePageIndex returns an int for a given Index without handing back an ISplitRegion
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int GetSourcePageIndex([System.Runtime.InteropServices.InAttribute()] int Index);
    }

    /// <summary>
    /// Extends IDictionaryDescription with four conversion methods starting at dispatch id 4. Three
    /// of them return class types and the last returns an interface type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101090-0000-4B0E-8EC8-631EEF210B80")]
    public interface IStandardDictionaryDescription : IDictionaryDescription {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        StandardDictionaryDescription GetAsStandardDictionaryDescription();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UserDictionaryDescription GetAsUserDictionaryDescription();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RegExpDictionaryDescription GetAsRegExpDictionaryDescription();

        /// <summary>
        /// This is the only conversion in the group whose return type is an interface,
        /// IExternalDictionaryDescription, rather than a class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IExternalDictionaryDescription GetAsExternalDictionaryDescription();
    }

    /// <summary>
    /// Declares a mutable, indexed list of strings. Every value crosses the boundary as a BSTR, and
    /// the list is enumerable through its IEnumerable base.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101091-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface IStringsCollection : IEnumerable {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEnumerator GetEnumerator();

        /// <summary>
        /// regions-style indexing applies here too, but this indexer also has a setter. list[i] =
        /// "x" replaces the value at that index through dispatch id 0.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Element")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IEngine Application {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// Item reads the string at Index under its own dispatch id, 4, beside the indexer's
        /// getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Item([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Value comes before Index, the reverse of many list APIs. Because the types differ,
        /// swapped arguments fail to compile rather than inserting the wrong thing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void InsertAt(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, 
                    [System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Add takes only the value. Where it is placed is decided by the engine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void DeleteAt([System.Runtime.InteropServices.InAttribute()] int Index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void DeleteAll();

        /// <summary>
        /// Unlike the parameter interfaces' CopyFrom methods, this one takes the interface type
        /// IStringsCollection, so any object exposing it can be the source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStringsCollection From);
    }

    /// <summary>
    /// Follows the same persistence pattern as ISortingBlocksParams, using dispatch ids 9 through
    /// 13, with CopyFrom taking the class type SynthesisParamsForDocument.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101092-0000-4B0E-8EC8-631EEF210B80")]
    public interface ISynthesisParamsForDocument {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SynthesisParamsForDocument From);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IHandle SaveToMemory();

        /// <summary>
        /// The handle arrives as a raw 64-bit integer, in the same way as the sorting parameters'
        /// LoadFromMemory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }

    /// <summary>
    /// Has the same member set as the document-level synthesis parameters, but uses dispatch ids 2
    /// through 6 and takes SynthesisParamsForPage in CopyFrom.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101093-0000-4B0E-8EC8-631EEF210B80")]
    public interface ISynthesisParamsForPage {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SynthesisParamsForPage From);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IHandle SaveToMemory();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }

    /// <summary>
    /// Declares a read-only description of one tab stop. It has four getters and no setters.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA10109B-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface ITabPosition {

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        IEngine Application {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Position is an int whose unit is not stated here. Convert it only with a unit confirmed
        /// from the engine.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Position {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }

        /// <summary>
        /// Alignment comes back as ParagraphTabAlignmentEnum and cannot be changed through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        ParagraphTabAlignmentEnum Alignment {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// TabLeaderType is read-only as well, so a tab stop's leader is fixed by the engine as far
        /// as this interface is concerned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        TabLeaderTypeEnum TabLeaderType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
    }
}
