/*
 * Declares managed views of COM interfaces through which the program calls an external native
 * component: handles, hyperlinks, images and their export, image documents that are processed in
 * place, region-based modification sets, persistable processing parameters, a password callback
 * and an image source. None of the members has a managed body. Each interface is ComImport with a
 * fixed GUID, so the runtime creates wrappers that forward every call into native code, converting
 * strings to BSTRs and interface references to COM pointers, and raising a failing HRESULT as an
 * exception. Objects pass between the interfaces: IImage methods accept an IImageModification, and
 * several SaveToMemory methods return an IHandle.
 */
namespace CREngine
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Exposes a native handle as both a pointer-sized value and a 64-bit value, plus two
    /// operations on it. The interface has no InterfaceType attribute, so the runtime treats it as
    /// dual: early-bound calls use vtable slots in declaration order, and DispIds serve late
    /// binding. Reordering, inserting or removing members therefore shifts every later slot and
    /// makes calls land on the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101048-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IHandle
    {
        /// <summary>
        /// The getter returns the owning engine as a COM interface pointer wrapped in a runtime
        /// callable wrapper. Several other interfaces here declare this same property at DispId 1
        /// with identical marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CREngine.IEngine Application
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// IntPtr is 32 bits wide in a 32-bit process and 64 bits wide in a 64-bit process, so its
        /// width follows the process bitness.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        System.IntPtr Handle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        /// <summary>
        /// Unlike Handle, this value is always 64 bits regardless of process bitness. It has the
        /// same type as the HGlobal parameter of the LoadFromMemory methods further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        long HandleAsInt64
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        /// <summary>
        /// Returns a pointer-sized value of the same type as Handle. Like every method here without
        /// PreserveSig, a failing HRESULT surfaces as an exception rather than as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        System.IntPtr Detach();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the only failure signal a caller sees is the
        /// exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void CloseHandle();
    }
    
    /// <summary>
    /// Declared as an IUnknown-only interface (InterfaceType 1), so it has no IDispatch slots and
    /// no DispIds. Its two methods occupy the first vtable slots after IUnknown, in the order
    /// written here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101049-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(1)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(256)]
    public interface IHostProcessControl
    {
        /// <summary>
        /// The int is passed by value. Because the interop layer does no range checking, whatever
        /// value the caller gives reaches the native method unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPriorityClass([System.Runtime.InteropServices.InAttribute()] int PriorityClass);
        
        /// <summary>
        /// The process id is passed as a plain 32-bit int by value. As with SetPriorityClass, the
        /// value is not validated on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetClientProcessId([System.Runtime.InteropServices.InAttribute()] int Id);
    }
    
    /// <summary>
    /// Holds a link target string and a scheme value, and can derive a scheme from the target. Like
    /// IHandle, it is dual-style, so declaration order fixes the vtable layout.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10104B-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IHyperlink
    {        
        /// <summary>
        /// Returns the owning engine as an interface pointer, the same as the Application property
        /// on IHandle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CREngine.IEngine Application
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share DispId 2, as COM property accessors do. On the way in and
        /// out, the string is marshaled as a BSTR, which the interop layer allocates and frees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Target
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            // The setter's value is [In] only and is copied into a newly allocated BSTR for the
            // call, so later changes to the managed string do not reach the native side.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Both accessors pass the enum by value as its underlying integer. Any integer, including
        /// one that matches no named member, crosses unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        CREngine.HyperlinkSchemeEnum Scheme
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Returns the same enum type as Scheme. The interface says nothing about whether calling
        /// this also updates Scheme, so read Scheme back if that matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        CREngine.HyperlinkSchemeEnum ParseTarget();
    }
    
    /// <summary>
    /// Read-only view of an image's size, resolution and colour type, plus operations that write it
    /// to a file, produce a bitmap handle, or estimate a bitmap's size. The last three take an
    /// IImageModification that is applied to the output.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10104C-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IImage
    {
        /// <summary>
        /// Returns the owning engine as an interface pointer, marshaled the same way as on the
        /// other interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CREngine.IEngine Application
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// Only a getter is declared, so the image size cannot be changed through this interface.
        /// Width and Height are 32-bit ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Width
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Height
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        /// <summary>
        /// XResolution and YResolution are separate getters, so the interface can describe an image
        /// whose horizontal and vertical resolutions differ. Both are ints with no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int XResolution
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int YResolution
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }
        
        /// <summary>
        /// The enum is returned by value. A native value that matches no named member still
        /// arrives, as an unnamed enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        CREngine.ImageColorTypeEnum ImageColorType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }
        
        /// <summary>
        /// FileName travels as a BSTR. Modification is optional and defaults to null, so omitting
        /// it sends a null interface pointer. ExtendedParams carries IUnknownConstant, so when it
        /// is omitted the C# compiler passes a wrapper around a null IUnknown instead of a
        /// missing-value marker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void WriteToFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, 
                    [System.Runtime.InteropServices.InAttribute()] CREngine.ImageFileFormatEnum Format, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IImageModification Modification, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.IUnknownConstantAttribute()] object ExtendedParams);
        
        /// <summary>
        /// Unlike WriteToFile, Modification here is required and has no default, although a caller
        /// may still pass null explicitly. The result comes back as an IHandle, so the native value
        /// is reached through Handle or HandleAsInt64.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CREngine.IHandle GetBitmap([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IImageModification Modification);
        
        /// <summary>
        /// Takes the same kind of modification argument as GetBitmap. The result is a 32-bit int,
        /// so it cannot hold any value above int.MaxValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int EstimateBitmapSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IImageModification Modification);
    }
    
    /// <summary>
    /// Applies in-place processing operations to an image document and saves it to folders, files
    /// or memory. Its first declared member carries DispId 19, and early-bound calls still follow
    /// declaration order, so members here must not be moved relative to one another.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10104D-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IImageDocument
    {
        /// <summary>
        /// The new resolution is a plain int passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void ChangeResolution([System.Runtime.InteropServices.InAttribute()] int NewResolution);
        
        /// <summary>
        /// The rotation, mirror and invert choices go to the native side in a single call. The two
        /// bool parameters have no MarshalAs, so they use the COM interop default for Boolean,
        /// which is VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void Transform(
                    [System.Runtime.InteropServices.InAttribute()] CREngine.RotationTypeEnum Rotation, 
                    [System.Runtime.InteropServices.InAttribute()] bool Mirror, 
                    [System.Runtime.InteropServices.InAttribute()] bool Invert);
        
        /// <summary>
        /// Takes the same modification interface that IImage uses for export. Here, though, there
        /// is no return value, so any result is visible only through the document itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Modify([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IImageModification Modification);
        
        /// <summary>
        /// Takes no arguments. A caller that needs the save to happen after processing must order
        /// the calls itself, because the interface enforces no sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SaveModified();
        
        /// <summary>
        /// PrepareMode defaults to null through a C# default parameter. That default is compiled
        /// into each call site, so changing it affects only callers that are recompiled. Rects and
        /// FolderName have no default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SaveImageRegionTo(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FolderName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Rects, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.PrepareImageMode PrepareMode = null);
        
        /// <summary>
        /// The four edge coordinates and Flags go in by value, and the two colours come back
        /// through out parameters. If the call fails, the runtime throws, and the caller never uses
        /// the out values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void GetTextBackgroundColor(
                    [System.Runtime.InteropServices.InAttribute()] int Left, 
                    [System.Runtime.InteropServices.InAttribute()] int Top, 
                    [System.Runtime.InteropServices.InAttribute()] int Right, 
                    [System.Runtime.InteropServices.InAttribute()] int Bottom, 
                    [System.Runtime.InteropServices.InAttribute()] int Flags, 
                    out int TextColor, 
                    out int BackgroundColor);
        
        /// <summary>
        /// The flags are passed as a raw int. No enum type is attached here, so any combination of
        /// bits is accepted on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void CorrectSkew([System.Runtime.InteropServices.InAttribute()] int CorrectSkewFlags);
        
        /// <summary>
        /// SaveTo, SaveToMemory and SaveToFile are three output forms: a folder name, a returned
        /// IHandle, and a file name. Both names travel as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SaveTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FolderName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CREngine.IHandle SaveToMemory();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Region is required here, unlike in the region-taking methods below that default it to
        /// null. Color and Mode are enums passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void RemoveColorObjects(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region, 
                    [System.Runtime.InteropServices.InAttribute()] CREngine.ObjectsColorEnum Color, 
                    [System.Runtime.InteropServices.InAttribute()] CREngine.ObjectsTypeEnum Mode);
        
        /// <summary>
        /// Region defaults to null, so a call with no arguments passes a null interface pointer for
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void RemoveMotionBlur([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region = null);
        
        /// <summary>
        /// When arguments are omitted, Region is null and AreaSize is 3. Both defaults are baked
        /// into callers at compile time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void SmoothImage(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region = null, 
                    [System.Runtime.InteropServices.InAttribute()] int AreaSize = 3);
        
        /// <summary>
        /// This is the only bool parameter in the interface without an In attribute. By-value
        /// parameters are [In] by default, so it still marshals one way, as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void EqualizeBrightness(bool HasWhiteBackground);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void SmoothTexture();
        
        /// <summary>
        /// The dithering method is an enum passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void DitherImage([System.Runtime.InteropServices.InAttribute()] CREngine.DitheringMethodEnum Method);
        
        /// <summary>
        /// Takes a noise-model enum and a VARIANT_BOOL flag, both by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void RemoveNoise(
                    [System.Runtime.InteropServices.InAttribute()] CREngine.NoiseModelEnum NoiseModel, 
                    [System.Runtime.InteropServices.InAttribute()] bool HasLargeCharacters);
        
        /// <summary>
        /// CropImage and EnhanceLocalContrast take no arguments, so they act on the document as it
        /// stands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void CropImage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void EnhanceLocalContrast();
        
        /// <summary>
        /// Unlike most methods here, this one returns a new IImage rather than returning void. The
        /// hue list is passed as a collection interface, and the background colour as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CREngine.IImage RemoveColorObjectsEx(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IIntsCollection ColorHues, 
                    [System.Runtime.InteropServices.InAttribute()] int BackgroundColor);
        
        /// <summary>
        /// Radius is an int and Threshold is a double, both passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void ApplySigmaFilter(
                    [System.Runtime.InteropServices.InAttribute()] int Radius, 
                    [System.Runtime.InteropServices.InAttribute()] double Threshold);
        
        /// <summary>
        /// When arguments are omitted, Region is null and GarbageSize is -1. AddRemoveGarbageRegion
        /// on IImageModification uses the same -1 default for its own GarbageSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void RemoveGarbage(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region = null, 
                    [System.Runtime.InteropServices.InAttribute()] int GarbageSize = -1);
        
        /// <summary>
        /// Returns a collection of regions as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CREngine.IRegionsCollection FindBlackSquares();
        /// <summary>
        /// A read-only property with an interface-marshaled getter. Being last in the declaration,
        /// it takes the final early-bound slot of this interface.
        /// </summary>
        CREngine.IImage BlackWhiteImage { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// Declared with InterfaceType 1, so it is an IUnknown-based interface with a single method
    /// slot. Its one method reports a rotation along with mirror and invert flags.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CA10104E-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(1)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(256)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IImageDocumentEvents
    {
        /// <summary>
        /// The parameters match IImageDocument.Transform in type and order, with past-tense names.
        /// The bools have no MarshalAs, so they use the VARIANT_BOOL default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TransformationMade(
                    [System.Runtime.InteropServices.InAttribute()] CREngine.RotationTypeEnum Rotation, 
                    [System.Runtime.InteropServices.InAttribute()] bool WasMirrored, 
                    [System.Runtime.InteropServices.InAttribute()] bool WasInverted);
    }
    
    /// <summary>
    /// Marked ComVisible(false), so this delegate is not exported to COM. Its parameter list
    /// matches TransformationMade one for one, so a handler of this type can take the same three
    /// values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IImageDocumentEvents_TransformationMadeEventHandler(
                [System.Runtime.InteropServices.InAttribute()] CREngine.RotationTypeEnum Rotation, 
                [System.Runtime.InteropServices.InAttribute()] bool WasMirrored, 
                [System.Runtime.InteropServices.InAttribute()] bool WasInverted);

    /// <summary>
    /// A set of region-based edits, stored as six Clear/Add pairs, together with a stretch ratio.
    /// It can be copied from another instance and saved to or loaded from a file or memory.
    /// IImage.WriteToFile, GetBitmap, EstimateBitmapSize and IImageDocument.Modify all accept this
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA10104F-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IImageModification
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CREngine.IEngine Application
        {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// A double that can be both read and written. The interface places no range on it, so the
        /// native side receives whatever value is assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double StretchRatio
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Every Add method on this interface has a Clear method for the same region kind: clip,
        /// invert, paint, replace-black, replace-white and remove-garbage. Each Clear takes no
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ClearClipRegions();
        
        /// <summary>
        /// The region is passed as an interface pointer. There is no default, so a caller must
        /// supply it or pass null explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AddClipRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void ClearInvertRegions();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void AddInvertRegion([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void ClearPaintRegions();
        
        /// <summary>
        /// Color is a plain int rather than a structured colour type, so the caller must pack it in
        /// the format the native side expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void AddPaintRegion(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region, 
                    [System.Runtime.InteropServices.InAttribute()] int Color);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ClearReplaceBlackPixelsRegions();
        
        /// <summary>
        /// StrokesExpansion defaults to 0 when omitted. AddReplaceWhitePixelsRegion has the same
        /// signature and the same default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void AddReplaceBlackPixelsRegion(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region, 
                    [System.Runtime.InteropServices.InAttribute()] int Color, 
                    [System.Runtime.InteropServices.InAttribute()] int StrokesExpansion = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ClearReplaceWhitePixelsRegions();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void AddReplaceWhitePixelsRegion(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region, 
                    [System.Runtime.InteropServices.InAttribute()] int Color, 
                    [System.Runtime.InteropServices.InAttribute()] int StrokesExpansion = 0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void ClearRemoveGarbageRegions();
        
        /// <summary>
        /// Attributes is required, but GarbageSize defaults to -1, the same default that
        /// IImageDocument.RemoveGarbage uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void AddRemoveGarbageRegion(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IRegion Region, 
                    [System.Runtime.InteropServices.InAttribute()] int Attributes, 
                    [System.Runtime.InteropServices.InAttribute()] int GarbageSize = -1);
        
        /// <summary>
        /// Takes another instance of this interface as the source, passed as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.IImageModification From);
        
        /// <summary>
        /// SaveToFile and LoadFromFile take a path as a BSTR. SaveToMemory and LoadFromMemory are
        /// the in-memory counterparts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Returns an IHandle. Its HandleAsInt64 has the same long type that LoadFromMemory
        /// accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CREngine.IHandle SaveToMemory();
        
        /// <summary>
        /// The argument is a 64-bit integer rather than an IntPtr, so its width stays the same
        /// whatever the process bitness.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }

    /// <summary>
    /// An IUnknown-based interface (InterfaceType 1) with a single method slot that returns a
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101050-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(1)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(256)]
    public interface IImagePasswordCallback
    {        
        /// <summary>
        /// OwnerNeeded goes in by value. IsResultValid is a ref parameter marked both In and Out,
        /// so the caller's value is sent in and the callee's value is copied back. The returned
        /// string arrives as a BSTR, and the interop layer frees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPassword(
                    [System.Runtime.InteropServices.InAttribute()] bool OwnerNeeded, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool IsResultValid);
    }
    
    /// <summary>
    /// Only persistence members are declared, starting at DispId 5: copy, file save and load, and
    /// memory save and load. As with the other dual-style interfaces, early-bound calls follow
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [System.Runtime.InteropServices.GuidAttribute("CA101051-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IImageProcessingParams
    {        
        /// <summary>
        /// The source argument has the type ImageProcessingParams, not this interface type, and it
        /// is marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CREngine.ImageProcessingParams From);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// The memory save returns an IHandle, the same shape as the SaveToMemory methods on
        /// IImageDocument and IImageModification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CREngine.IHandle SaveToMemory();
        
        /// <summary>
        /// Takes the same long type as IImageModification.LoadFromMemory.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void LoadFromMemory([System.Runtime.InteropServices.InAttribute()] long HGlobal);
    }
    
    /// <summary>
    /// An IUnknown-based interface (InterfaceType 1) with three vtable slots in this order: get
    /// next file, check empty, get next document. None of the three takes arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA101052-0000-4B0E-8EC8-631EEF210B80")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(1)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(384)]
    public interface IImageSource
    {
        /// <summary>
        /// Returns a file adapter as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CREngine.IFileAdapter GetNextImageFile();
        
        /// <summary>
        /// The bool return has no MarshalAs, so it uses the COM interop default, VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEmpty();
        
        /// <summary>
        /// Returns the next item as an ImageDocument, marshaled as an interface pointer. Unlike
        /// GetNextImageFile, it does not go through a file adapter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CREngine.ImageDocument GetNextImageDocument();
    }
}
