#pragma warning disable 0108

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.PlatformImageBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IPlatformImageBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class PlatformImageBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Uses the IWinRTObject native object until _inner is set, then _inner's pointer.
        /// </summary>
        private nint ThisPtr { get => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr; }
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPlatformImageBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Always null; both bitmap methods go through the object reference instead.
        /// </summary>
        private __IPlatformImageBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Returns a projected <see cref="PlatformImageBridge" />, if the specified instance pointer references an 'gemini_uwp_bridge.PlatformImageBridge'.
        /// </summary>
        /// <param name="thisPtr">Native instance pointer address.</param>
        public static global::gemini_uwp_bridge.PlatformImageBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PlatformImageBridge>.FromAbi(thisPtr);
        /// <summary>
        /// This is the only constructor, so managed code gets instances only by wrapping native
        /// objects, as FromAbi does; there is no public activation.
        /// </summary>
        internal PlatformImageBridge(global::WinRT.IObjectReference objRef)
        {
            // Narrows objRef to the default interface; this fails if the native object does not
            // support it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IPlatformImageBridgePublicNonVirtuals))));
        }
        /// <summary>
        /// Determine whether two 'gemini_uwp_bridge.PlatformImageBridge' describe the same instance.
        /// </summary>
        /// <param name="x">First 'gemini_uwp_bridge.PlatformImageBridge' instance.</param>
        /// <param name="y">Second 'gemini_uwp_bridge.PlatformImageBridge' instance.</param>
        /// <returns>True, if the 'gemini_uwp_bridge.PlatformImageBridge' instances are equal. False, if they are not.</returns>
        public static bool operator ==(global::gemini_uwp_bridge.PlatformImageBridge x, global::gemini_uwp_bridge.PlatformImageBridge y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        /// <summary>
        /// Determine whether two 'gemini_uwp_bridge.PlatformImageBridge' describe the same instance.
        /// </summary>
        /// <param name="x">First 'gemini_uwp_bridge.PlatformImageBridge' instance.</param>
        /// <param name="y">Second 'gemini_uwp_bridge.PlatformImageBridge' instance.</param>
        /// <returns>True, if the 'gemini_uwp_bridge.PlatformImageBridge' instances are different. False, if they are equal.</returns>
        public static bool operator !=(global::gemini_uwp_bridge.PlatformImageBridge x, global::gemini_uwp_bridge.PlatformImageBridge y) => !(x == y);
        /// <summary>
        /// Determine whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare against the current object.</param>
        /// <returns>True, if the objects are equal. Otherwise, false.</returns>
        public bool Equals(PlatformImageBridge other) => this == other;
        /// <summary>
        /// Determine whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare against the current object.</param>
        /// <returns>True, if the objects are equal. Otherwise, false.</returns>
        public override bool Equals(object obj) => obj is PlatformImageBridge that && this == that;
        /// <summary>
        /// Returns the hash code for the current object.
        /// </summary>
        /// <returns>The hash code for the current object.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Lets the native pointer be unwrapped when this object is passed back to WinRT.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange keeps whichever dictionary was published first, so threads share one
            // cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmap()
        {
            // Each call goes to the native object and returns the WinUI bitmap it produces.
            return ABI.gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtualsMethods.GetWriteableBitmap(_objRef_global__gemini_uwp_bridge___IPlatformImageBridgePublicNonVirtuals);
        }
        public global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmapWithWhiteBackground()
        {
            // Same call path as GetWriteableBitmap, but a separate native method produces the
            // picture on a white background.
            return ABI.gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtualsMethods.GetWriteableBitmapWithWhiteBackground(_objRef_global__gemini_uwp_bridge___IPlatformImageBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Always false, leaving only the IInspectable comparison to short-circuit below.
        /// </summary>
        bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable goes to the runtime's default handling rather than the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from the native query means ppv holds a usable interface
            // pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
