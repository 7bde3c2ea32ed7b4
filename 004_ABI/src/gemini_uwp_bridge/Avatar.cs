/*
 * Wraps a native avatar object that holds a user id and a writable bitmap image, both readable and
 * writable from .NET. The parameterless constructor activates a default native instance through
 * the class's activation factory and chains to the internal constructor, which asks for the
 * default interface. It then registers the wrapper. The property accessors pass _inner to static
 * helpers, identity rests on the native pointer, and the per-instance caches are created on first
 * use.
 */
#pragma warning disable 0169, 1591, 8981

#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.Avatar))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IAvatarPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class Avatar : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Default-interface reference of the native avatar, assigned by the internal constructor
        /// on both construction paths.
        /// </summary>
        global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw pointer behind _inner, used for equality, hashing and registration.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAvatarPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IAvatarPublicNonVirtuals _default { get; }
        /// <summary>
        /// The chained call runs first, so _inner is already assigned when the body below reads
        /// ThisPtr.
        /// </summary>
        public Avatar() : this(global::WinRT.ActivationFactory<Avatar>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against the native pointer of the newly activated object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null; any other pointer is marshaled into an Avatar wrapper by the
        /// runtime.
        /// </summary>
        public static global::gemini_uwp_bridge.Avatar FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.Avatar>.FromAbi(thisPtr);

        /// <summary>
        /// Queries objRef for the class's default interface; when called directly it does no
        /// registration.
        /// </summary>
        internal Avatar(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid(global::Helpers.ABITypeSignature("rc(gemini_uwp_bridge.Avatar;{97e7094e-8ce1-5ceb-b53f-453c9ed11d81})")));
        }

        /// <summary>
        /// Equality compares native pointers, treating null as zero, so two nulls are equal and
        /// null differs from any live wrapper.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.Avatar x, global::gemini_uwp_bridge.Avatar y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.Avatar x, global::gemini_uwp_bridge.Avatar y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.Avatar other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.Avatar that && this == that;
        /// <summary>
        /// Uses the same pointer as equality, so equal avatars hash the same.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The first dictionary stored wins the CompareExchange, and every caller returns that
        /// stored instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// The getter and setter each make a fresh native call through the helper; nothing is held
        /// in this wrapper.
        /// </summary>
        public global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap avatarImage
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IAvatarPublicNonVirtualsMethods.get_avatarImage(_objRef_global__gemini_uwp_bridge___IAvatarPublicNonVirtuals);
            }
            // The assigned bitmap is handed to the helper as is; no check is made here.
            set
            {
                global::ABI.gemini_uwp_bridge.__IAvatarPublicNonVirtualsMethods.set_avatarImage(_objRef_global__gemini_uwp_bridge___IAvatarPublicNonVirtuals, value);
            }
        }
        /// <summary>
        /// The user id is read and written on the native object on every access, with no local
        /// copy.
        /// </summary>
        public string userID
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IAvatarPublicNonVirtualsMethods.get_userID(_objRef_global__gemini_uwp_bridge___IAvatarPublicNonVirtuals);
            }
            set
            {
                global::ABI.gemini_uwp_bridge.__IAvatarPublicNonVirtualsMethods.set_userID(_objRef_global__gemini_uwp_bridge___IAvatarPublicNonVirtuals, value);
            }
        }
        /// <summary>
        /// Always false, so only IInspectable is special-cased below.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;
        /// <summary>
        /// Clears ppv, leaves IInspectable to the runtime, and asks the native object for any other
        /// interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            var _obj = ((global::WinRT.IWinRTObject)this).NativeObject;
            // A negative HRESULT from TryAs means NotHandled; otherwise ppv holds the native
            // interface and the result is Handled.
            return _obj.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
