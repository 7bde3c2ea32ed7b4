using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Threading;
using ABI.gemini_uwp_bridge;

#pragma warning disable 802, CA2002

namespace gemini_uwp_bridge
{
    [global::WinRT.ProjectedRuntimeClass(typeof(__IFillCommandsBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FillCommandsBridge))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public sealed class FillCommandsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface pointer this wrapper calls through; equality, hashing and interface queries
        /// all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Statics factory is cached once per process; it stays null until the first static call.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics;
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Falls back to the interface's native object when _inner is unset, so identity is always
        /// read from the native pointer.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFillCommandsBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Always null: this member only carries the default interface type and is never called.
        /// </summary>
        private __IFillCommandsBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance through the activation factory and then runs the
        /// internal constructor, so _inner is set before the registration below reads ThisPtr.
        /// </summary>
        public FillCommandsBridge()
            : this(global::WinRT.ActivationFactory<FillCommandsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this managed wrapper against its native pointer so later marshalling of
            // the same pointer can find this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Must run after _inner is assigned, because it initialises the reference it is given.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory itself to interface I, not an instance.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<FillCommandsBridge>.AsInterface<I>();
        /// <summary>
        /// CompareExchange stores the factory only if the slot is still null, so when two threads
        /// race, both keep whichever reference won and the extra one is discarded.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics() => 
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics,global::WinRT.ActivationFactory<FillCommandsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFillCommandsBridgeStatics),null) ?? ___objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics;
        /// <summary>
        /// Lazy accessor for the statics factory; every static fill method resolves through it.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics();

        /// <summary>
        /// Begin fill at point
        /// </summary>
        public static unsafe void beginFill(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::System.Numerics.Vector2 point, bool isWand) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.beginFill(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge, asyncProgressBridge, point, isWand);
        /// <summary>
        /// Continue fill with a given fill color margin
        /// </summary>
        public static unsafe void continueFill(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, float fillColorMargin) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.continueFill(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge, asyncProgressBridge, fillColorMargin);
        /// <summary>
        /// End fill
        /// </summary>
        public static unsafe void endFill(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.endFill(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// Converts the layer and then fills it at point using fillType, reporting progress through
        /// asyncProgressBridge.
        /// </summary>
        public static unsafe void ConvertLayerAndFill(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.FillType fillType, global::System.Numerics.Vector2 point) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.ConvertLayerAndFill(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge, asyncProgressBridge, fillType, point);
        /// <summary>
        /// Tells the caller whether the color margin slider should be shown for this document's
        /// current state.
        /// </summary>
        public static unsafe bool shouldPresentColorMarginSlider(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.shouldPresentColorMarginSlider(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// isWand picks whether the margin applies to the magic wand or to the flood fill.
        /// </summary>
        public static unsafe void setColorMargin(global::gemini_uwp_bridge.DocumentBridge documentBridge, bool isWand, float colorMargin) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.setColorMargin(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge, isWand, colorMargin);
        public static unsafe bool GetPaintInsideEnabled(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.GetPaintInsideEnabled(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge);
        public static unsafe void SetPaintInsideEnabled(global::gemini_uwp_bridge.DocumentBridge documentBridge, bool enabled) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.SetPaintInsideEnabled(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge, enabled);
        /// <summary>
        /// CanPaintInside and ToolSupportsPaintInside are separate native checks, and callers may
        /// need both before turning the option on.
        /// </summary>
        public static unsafe bool CanPaintInside(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.CanPaintInside(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge);
        public static unsafe bool ToolSupportsPaintInside(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.ToolSupportsPaintInside(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// Reads the native transparent-only flag for paint inside.
        /// </summary>
        public static unsafe bool GetPaintInsideTransparentAreasOnly(global::gemini_uwp_bridge.DocumentBridge documentBridg) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.GetPaintInsideTransparentAreasOnly(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridg);
        public static unsafe void SetPaintInsideTransparentAreasOnly(global::gemini_uwp_bridge.DocumentBridge documentBridge, bool tranparentOnly) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.SetPaintInsideTransparentAreasOnly(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge, tranparentOnly);
        /// <summary>
        /// The paint-inside margin is held apart from the fill margin set by setColorMargin.
        /// </summary>
        public static unsafe float GetPaintInsideColorMargin(global::gemini_uwp_bridge.DocumentBridge documentBridg) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.GetPaintInsideColorMargin(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridg);
        public static unsafe void SetPaintInsideColorMargin(global::gemini_uwp_bridge.DocumentBridge documentBridge, float colorMargin) => global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStaticsMethods.SetPaintInsideColorMargin(_objRef_global__gemini_uwp_bridge___IFillCommandsBridgeStatics, documentBridge, colorMargin);
        /// <summary>Creates a <see cref="FillCommandsBridge" /> from a <see cref="IObjectReference" />, throwing <see cref="InvalidCastException" /> if the object isn't null and doesn't support this type.</summary>
        /// <param name="thisPtr">The object that supports the ABI construct.</param>
        /// <returns>A <see cref="FillCommandsBridge" />, or <c>null</c> if <paramref name="thisPtr" /> is <c>null</c>.</returns>
        public static FillCommandsBridge FromAbi(nint thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<FillCommandsBridge>.FromAbi(thisPtr);
        /// <summary>Provides a <see cref="FillCommandsBridge" /> whithout applying any type safety checks.</summary>
        /// <param name="objRef">The generic object reference for the given value.</param>
        internal FillCommandsBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFillCommandsBridgePublicNonVirtuals);
        /// <summary>Returns a value indicating whether two instances are equal.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true" /> if both instances are equal; otherwise, <see langword="false" />.</returns>
        public static bool operator ==(FillCommandsBridge x, FillCommandsBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>Returns a value indicating whether two instances are different.</summary>
        /// <param name="x">The first instance.</param>
        /// <param name="y">The second instance.</param>
        /// <returns><see langword="true" /> if both instances are different; otherwise, <see langword="false" />.</returns>
        public static bool operator !=(FillCommandsBridge x, FillCommandsBridge y) => !(x == y);
        /// <summary>Indicates whether this instance is equal to a specified <see cref="FillCommandsBridge" /> value.</summary>
        /// <param name="other">The value to compare to this instance.</param>
        /// <returns><see langword="true" /> if <paramref name="other" /> has the same value as this instance; otherwise, <see langword="false" />.</returns>
        public bool Equals(FillCommandsBridge other) => this == other;
        /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns><see langword="true" /> if <paramref name="obj" /> is an instance of <see cref="FillCommandsBridge" /> and equals the value of this instance; otherwise, <see langword="false" />.</returns>
        public override bool Equals(object obj) => obj is FillCommandsBridge that && this == that;
        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true: the native object can be unwrapped when this wrapper is marshalled back to
        /// native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Created on first use; CompareExchange keeps only the first dictionary if two threads
        /// race, and returning the field gives every caller the winning instance.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lazy, race-tolerant creation as the query-interface cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// No interface is overridable here, so every request goes straight to the native object.
        /// </summary>
        private bool IsOverridableInterface(in Guid iid) => 
            false;

        /// <summary>
        /// Answers runtime casts by asking the native object for the interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left to the default runtime handling, so it is never answered from
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface and ppv holds
            // it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // On failure ppv stays zero and the runtime tries its other means.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

    }
}
