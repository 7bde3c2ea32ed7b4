/*
 * Projects a native Windows Runtime class that is built from an array of 2D points. Construction
 * goes through a nested factory wrapper whose one shared instance holds the class's activation
 * factory, cast to the factory interface. The constructor passes the Vector2 array to that
 * factory's CreateInstance and gets back a raw native pointer. It wraps the pointer in an object
 * reference, releases the raw pointer, and registers this wrapper with the runtime. Identity,
 * equality and interface queries then work on the pointer held in _inner.
 */
using System;
using global::WinRT;
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.PathPointsArrayBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IPathPointsArrayBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class PathPointsArrayBridge: global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.IEquatable<PathPointsArrayBridge>
    {
        /// <summary>
        /// Holds the default-interface reference for the native object. The public constructor
        /// fills it from the factory result, and the internal constructor fills it by narrowing an
        /// existing reference.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPathPointsArrayBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IPathPointsArrayBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Creating an instance always goes through the shared factory, so the first call also
        /// triggers the factory's one-time activation lookup.
        /// </summary>
        public PathPointsArrayBridge(global::System.Numerics.Vector2[] pathArray)
        {
            // The returned pointer carries a reference that this constructor is responsible for.
            // The try/finally below exists to hand that reference back.
            global::System.IntPtr ptr = ___IPathPointsArrayBridgeFactory.Instance.CreateInstance(pathArray);
            try
            {
                // Builds the object reference that _inner keeps for the rest of this wrapper's
                // life, separate from the raw ptr.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs even if wrapping throws, so the pointer from CreateInstance is disposed in
                // both cases. After this, _inner is still used, so it depends on the object
                // reference made above keeping its own hold on the native object.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration reads ThisPtr, which reads _inner, so it has to come after the try
            // block has set _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::gemini_uwp_bridge.PathPointsArrayBridge FromAbi(nint thisPtr) => (thisPtr == global::System.IntPtr.Zero) ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.PathPointsArrayBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Used to wrap a native object that already exists rather than create one. It narrows
        /// objRef to the default interface and, unlike the public constructor, does no
        /// registration.
        /// </summary>
        internal PathPointsArrayBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPathPointsArrayBridgePublicNonVirtuals).GetHelperType()));

        /// <summary>
        /// Compares native pointers, with null treated as zero, so two wrappers over one native
        /// object are equal and two nulls are equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.PathPointsArrayBridge x, global::gemini_uwp_bridge.PathPointsArrayBridge y) => (((x is not null) ? x.ThisPtr : global::System.IntPtr.Zero) == ((y is not null) ? y.ThisPtr : global::System.IntPtr.Zero));
        public static bool operator !=(global::gemini_uwp_bridge.PathPointsArrayBridge x, global::gemini_uwp_bridge.PathPointsArrayBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.PathPointsArrayBridge other) => this == other;
        public override bool Equals(object obj) => (obj is global::gemini_uwp_bridge.PathPointsArrayBridge that) && (this == that);
        /// <summary>
        /// Uses the same pointer as ==, which keeps hash codes consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to find the field null installs its dictionary; every caller
            // returns whatever the field holds afterwards.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface returns false for every IID, so IInspectable is the only
            // interface passed back to the runtime's default handling.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IPathPointsArrayBridgeFactory : global::WinRT.IWinRTObject

        {
            /// <summary>
            /// The activation factory reference, already cast to the factory interface. ThisPtr
            /// reads it directly, with no fallback.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;


            /// <summary>
            /// The static initializer creates this the first time the nested type is used, so the
            /// activation factory is looked up once. An exception there surfaces as a
            /// TypeInitializationException, and the type stays unusable afterwards.
            /// </summary>
            private static ___IPathPointsArrayBridgeFactory _instance = new();

            private nint ThisPtr => _obj.ThisPtr;
            public ___IPathPointsArrayBridgeFactory()
            {
                // Asks the outer class's activation factory for the interface whose IID comes from
                // the factory interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.PathPointsArrayBridge>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPathPointsArrayBridgeFactory).GetHelperType()));
            }
            internal static ___IPathPointsArrayBridgeFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, unlike the outer class, whose wrappers report true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
