/*
 * Wraps a native Windows Runtime object describing one image: identifier, name, file path,
 * thumbnail path, last-modified value, width, height and a thumbnail-loading flag. The public
 * constructor goes through the shared factory's CreateInstance, which converts the four strings to
 * native strings and returns a new native object. The constructor then wraps that object in _inner
 * and releases the raw pointer, while FromAbi and the internal constructor wrap native objects
 * that already exist. Properties forward to the native public interface through _inner.
 * PropertyChanged subscriptions go to a lazily built INotifyPropertyChanged view of the same
 * native object, equality compares native pointers, and the interop caches are created on first
 * use.
 */
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;

    /// <summary>
    /// Class implementing the Windows Runtime type "gemini_uwp_bridge.ImageItemData".
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ImageItemData))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IImageItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ImageItemData :
        global::System.ComponentModel.INotifyPropertyChanged
        , global::System.Runtime.InteropServices.ICustomQueryInterface
        , global::WinRT.IWinRTObject
        , global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cached reference to a second native interface, filled on first read by
        /// Make___objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals; volatile
        /// together with CompareExchange gives every thread the same reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily built INotifyPropertyChanged view that the PropertyChanged accessors forward to;
        /// it stays null until the first subscription or removal.
        /// </summary>
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose only role is to select an AsInternal overload by interface; its
        /// value carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        private IntPtr ThisPtr => (_inner is not null ? _inner : ((IWinRTObject)this).NativeObject).ThisPtr;
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            // The view wraps _inner, or NativeObject when _inner is null, as an object exposing
            // only INotifyPropertyChanged. CompareExchange keeps the first view stored, so
            // handlers added from different threads reach one view and a later removal finds them
            // there.
            Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals => _inner;
        private WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals()
        {
            // Queries the native object for the interface with the given IID; if two threads race,
            // only the first result is stored and both callers return it.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals, ((IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(new global::System.Guid("b51174f9-7e10-5eea-a72f-34ae71cc54db")), null);
            return ___objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals;
        }
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IImageItemDataProtectedVirtuals();

        private __IImageItemDataPublicNonVirtuals _default => null;

        /// <summary>
        /// Creates a new instance of the <see cref="global::gemini_uwp_bridge.ImageItemData" /> Windows Runtime class.
        /// </summary>
        public ImageItemData(string guid, string name, string path, string thumbnailPath, long lastModified, long width, long height)
        {
            // The factory returns a raw native pointer that this constructor must release, which
            // the finally block does after wrapping, even if wrapping throws.
            IntPtr ptr = ___IImageItemDataFactory.Instance.CreateInstance(guid, name, path, thumbnailPath, lastModified, width, height);
            try
            {
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Must come after _inner is assigned, because ThisPtr reads _inner to get the pointer
            // to register.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Creates a managed <see cref="global::gemini_uwp_bridge.ImageItemData"/> from an <see href="https://docs.microsoft.com/uwp/cpp-ref-for-winrt/abi-winrt-abi-c"/>.
        /// </summary>
        /// <param name="thisPtr">The <see href="https://docs.microsoft.com/uwp/cpp-ref-for-winrt/abi-winrt-abi-c"/> to create the <see cref="global::gemini_uwp_bridge.ImageItemData"/> from.</param>
        public static ImageItemData FromAbi(IntPtr thisPtr)
        {
            // A null native pointer yields a null managed object instead of an exception.
            if (thisPtr == IntPtr.Zero)
                return null;

            return MarshalInspectable<ImageItemData>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Creates a managed wrapper around an existing object reference.
        /// </summary>
        internal ImageItemData(WinRT.IObjectReference objRef)
        {
            // Queries objRef for the public non-virtual interface, so property calls always go
            // through that interface whatever objRef was obtained for.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageItemDataPublicNonVirtuals);
        }

        /// <summary>
        /// Two wrappers are equal when their native interface pointers match, and a null operand
        /// counts as IntPtr.Zero, so two nulls compare equal while a null and a live object do not.
        /// </summary>
        public static bool operator ==(ImageItemData x, ImageItemData y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ImageItemData x, ImageItemData y) => !(x == y);
        public bool Equals(ImageItemData other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is ImageItemData that && this == that;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <inheritdoc />
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <inheritdoc />
        IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary offered while the field is null is kept, so threads racing
            // on first access all return the same cache.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <inheritdoc />
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <inheritdoc />
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the cached view and builds it on the first call; both event accessors route
        /// through here so add and remove act on the same view.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();
        /// <inheritdoc />
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged += value; } remove { AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged -= value; } }
        /// <summary>
        /// The explicit interface event forwards to the public event, so subscribing through the
        /// class or through INotifyPropertyChanged reaches the same native subscription.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add { PropertyChanged += value; } remove { PropertyChanged -= value; } }

        /// <summary>
        /// Gets the identifier of the image.
        /// </summary>
        public string Guid => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_Guid(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals);
        /// <summary>
        /// Gets the height of the image.
        /// </summary>
        public long Height => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_Height(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals);
        /// <summary>
        /// Gets the last modification time of the image.
        /// </summary>
        public long LastModified => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_LastModified(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals);
        /// <summary>
        /// Gets or sets whether the thumbnail is being loaded.
        /// </summary>
        public bool LoadingThumbnail { get => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_LoadingThumbnail(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.set_LoadingThumbnail(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals, value); }
        /// <summary>
        /// Gets the name of the image.
        /// </summary>
        public string Name => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals);
        /// <summary>
        /// Gets the file path of the image.
        /// </summary>
        public string Path => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_Path(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals);
        /// <summary>
        /// Gets or sets the file path of the thumbnail.
        /// </summary>
        public string ThumbnailPath { get => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_ThumbnailPath(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.set_ThumbnailPath(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals, value); }
        /// <summary>
        /// Gets the width of the image.
        /// </summary>
        public long Width => ABI.gemini_uwp_bridge.__IImageItemDataPublicNonVirtualsMethods.get_Width(_objRef_global__gemini_uwp_bridge___IImageItemDataPublicNonVirtuals);
        /// <summary>
        /// Returns false for every iid, so in GetInterface only the IInspectable test leads to
        /// NotHandled before the native object is queried.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <inheritdoc />
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            
            // IInspectable is left to the runtime's default handling rather than taken from the
            // native object.
            if (IsOverridableInterface(iid) || (InterfaceIIDs.IInspectable_IID == iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            
            // Other interfaces come from the native object; a non-negative HRESULT means ppv holds
            // the interface pointer and the query is reported as handled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            
            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IImageItemDataFactory : IWinRTObject
            , global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// All four string handles are declared before the try block and start at default, so
            /// the finally block can reach each of them even when a conversion throws partway
            /// through.
            /// </summary>
            public unsafe nint CreateInstance(string guid, string name, string path, string thumbnailPath, long lastModified, long width, long height)
            {
                nint __guid = default;
                nint __name = default;
                nint __path = default;
                nint __thumbnailPath = default;
                nint __retval = default;
                try
                {
                    __guid = global::WinRT.MarshalString.FromManaged(guid);
                    __name = global::WinRT.MarshalString.FromManaged(name);
                    __path = global::WinRT.MarshalString.FromManaged(path);
                    __thumbnailPath = global::WinRT.MarshalString.FromManaged(thumbnailPath);
                    nint __this = _obj.ThisPtr;
                    // Calls the native factory method at vtable index 6 with the four native
                    // strings, the three long values and the address of __retval; a failing
                    // HRESULT is thrown as an exception, so nothing is returned on failure.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint, nint, long, long, long, nint*, int>**)__this)[6](__this, __guid, __name, __path, __thumbnailPath, lastModified, width, height, &__retval));
                    // The caller takes ownership of this pointer, and the ImageItemData
                    // constructor releases it after wrapping.
                    return __retval;
                }
                finally
                {
                    // The native strings are disposed only after the native call has returned or
                    // thrown, since the call reads them while it runs.
                    global::WinRT.MarshalString.DisposeAbi(__guid);
                    global::WinRT.MarshalString.DisposeAbi(__name);
                    global::WinRT.MarshalString.DisposeAbi(__path);
                    global::WinRT.MarshalString.DisposeAbi(__thumbnailPath);
                }
            }
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;
            public ___IImageItemDataFactory()
            {
                // Resolves the activation factory for ImageItemData and queries it for the factory
                // interface, whose IID is computed from that interface's helper type.
                _obj = ActivationFactory<ImageItemData>.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(__IImageItemDataFactory))));
            }
            /// <summary>
            /// The static initializer creates this once, so every ImageItemData constructor shares
            /// it and the activation factory is resolved a single time.
            /// </summary>
            internal static ___IImageItemDataFactory Instance { get; } = new ___IImageItemDataFactory();
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
