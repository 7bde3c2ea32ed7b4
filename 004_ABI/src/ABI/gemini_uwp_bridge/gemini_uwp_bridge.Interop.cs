/*
 * Converts managed delegates and runtime class instances to and from native Windows Runtime
 * pointers using the WinRT interop library. Five static classes handle delegates, and each one
 * works in both directions. CreateMarshaler, CreateMarshaler2 and FromManaged wrap a managed
 * delegate for native code. FromAbi and CreateRcw rebuild a managed delegate from a native
 * pointer. Do_Abi_Invoke is the entry native code calls to run the managed target. Three structs
 * marshal class instances singly or as arrays, and their array methods route each element through
 * the single-item methods; each marshaler or pointer produced here is paired with a matching
 * Dispose method.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ABI.gemini_uwp_bridge
{
    [Guid("91A684B7-6839-3E1C-B5FC-6922A4DB3074")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class ArchivedViewPageUpdatedEventHandler
    {
        /// <summary>
        /// Static readonly, so the language allows it to be assigned only during this class's type
        /// initialization; the public pointer field beside it follows the same rule.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null for a null delegate, so callers must accept a null reference. Otherwise the
        /// delegate is wrapped under the interface ID built from the 16 bytes below.
        /// CreateMarshaler2 and CreateRcw use the same bytes, and all three must stay identical so
        /// both directions name the same delegate interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler managedDelegate)
        {
            if (managedDelegate != null)
            {
                // The final true argument is passed unchanged to MarshalDelegate.CreateMarshaler;
                // the same flag is passed in CreateMarshaler2.
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid(new byte[] { (byte)0xb7, (byte)0x84, (byte)0xa6, (byte)0x91, (byte)0x39, (byte)0x68, (byte)0x1c, (byte)0x3e, (byte)0xb5, (byte)0xfc, (byte)0x69, (byte)0x22, (byte)0xa4, (byte)0xdb, (byte)0x30, (byte)0x74 }), true);
            }
            return null;
        }
        /// <summary>
        /// Unlike CreateMarshaler, this does no null check of its own and passes the delegate
        /// straight to the library. It returns an ObjectReferenceValue struct rather than an
        /// IObjectReference object.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid(new byte[] { (byte)0xb7, (byte)0x84, (byte)0xa6, (byte)0x91, (byte)0x39, (byte)0x68, (byte)0x1c, (byte)0x3e, (byte)0xb5, (byte)0xfc, (byte)0x69, (byte)0x22, (byte)0xa4, (byte)0xdb, (byte)0x30, (byte)0x74 }), true);
        }
        /// <summary>
        /// Reads the raw native pointer out of a reference produced by CreateMarshaler; it does not
        /// create a new reference.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>.GetAbi(value);
        /// <summary>
        /// Maps a native delegate pointer back to a managed delegate of this type through the
        /// library.
        /// </summary>
        public static global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>(nativeDelegate);
        /// <summary>
        /// Builds a managed delegate that calls into native code. It looks up an object reference
        /// for the pointer under this delegate's interface ID, wraps that reference in a
        /// NativeDelegateWrapper, and binds the new delegate to the wrapper's Invoke. Invoking the
        /// result therefore forwards the call to the native object behind ptr.
        /// </summary>
        public static global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler CreateRcw(IntPtr ptr)
        {
            return new global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid(new byte[] { (byte)0xb7, (byte)0x84, (byte)0xa6, (byte)0x91, (byte)0x39, (byte)0x68, (byte)0x1c, (byte)0x3e, (byte)0xb5, (byte)0xfc, (byte)0x69, (byte)0x22, (byte)0xa4, (byte)0xdb, (byte)0x30, (byte)0x74 }))).Invoke);
        }
        /// <summary>
        /// Detaches the raw pointer from the value CreateMarshaler2 returned, so the marshaler no
        /// longer holds it; the caller then owns that pointer and releases it, for example through
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// UnmanagedCallersOnly means managed code cannot call this method directly; only native
        /// code can reach it, through a function pointer, using the stdcall convention named here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            // No exception may cross back into the native caller, so every failure is caught and
            // turned into an integer result code.
            try
            {
                // FindObject resolves thisPtr to the managed delegate it stands for.
                // ArchivedViewBridge.FromAbi then converts the raw sender pointer into its managed
                // form before the delegate runs.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ArchivedViewBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                // The exception's error details are recorded first, so the native side can read
                // more than the bare code returned on the next line.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success result; any failure takes the return in the catch block instead.
            return 0;
        }
        /// <summary>
        /// Releases a reference from CreateMarshaler; use DisposeAbi instead for a raw pointer from
        /// FromManaged.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>.DisposeAbi(abi);
    }
}
namespace ABI.gemini_uwp_bridge
{
    [Guid("D590BBD9-529C-31F6-93D6-323644491782")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class ArchivedViewReloadAssetAtIndexEventHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Same pattern as the page-updated handler, under a different 16-byte interface ID that
        /// CreateMarshaler2 and CreateRcw here repeat exactly.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler managedDelegate)
        {
            if (managedDelegate != null)
            {
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid(new byte[] { (byte)0xd9, (byte)0xbb, (byte)0x90, (byte)0xd5, (byte)0x9c, (byte)0x52, (byte)0xf6, (byte)0x31, (byte)0x93, (byte)0xd6, (byte)0x32, (byte)0x36, (byte)0x44, (byte)0x49, (byte)0x17, (byte)0x82 }), true);
            }
            return null;
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid(new byte[] { (byte)0xd9, (byte)0xbb, (byte)0x90, (byte)0xd5, (byte)0x9c, (byte)0x52, (byte)0xf6, (byte)0x31, (byte)0x93, (byte)0xd6, (byte)0x32, (byte)0x36, (byte)0x44, (byte)0x49, (byte)0x17, (byte)0x82 }), true);
        }
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>(nativeDelegate);
        /// <summary>
        /// The managed delegate returned here forwards both of its arguments to the native object
        /// through the wrapper's Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler CreateRcw(IntPtr ptr)
        {
            return new global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid(new byte[] { (byte)0xd9, (byte)0xbb, (byte)0x90, (byte)0xd5, (byte)0x9c, (byte)0x52, (byte)0xf6, (byte)0x31, (byte)0x93, (byte)0xd6, (byte)0x32, (byte)0x36, (byte)0x44, (byte)0x49, (byte)0x17, (byte)0x82 }))).Invoke);
        }
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, int index)
        {
            try
            {
                // Only sender is converted; index needs no conversion because an int has the same
                // form on both sides.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ArchivedViewBridge.FromAbi(sender), index);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Whatever the handler throws, including an exception about an invalid index, is
                // reported to the native caller as a result code and not rethrown.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Pairs with CreateMarshaler in this class; mixing the Dispose methods of different
        /// handler classes would use the wrong type argument.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>.DisposeAbi(abi);
    }
}
namespace ABI.gemini_uwp_bridge
{
    [Guid("989361F9-0A9C-3ACC-B96F-F1C421E6767F")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class ArchivedViewReloadViewEventHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null yields a null reference here; non-null delegates are wrapped under this class's own
        /// interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler managedDelegate)
        {
            if (managedDelegate != null)
            {
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid(new byte[] { (byte)0xf9, (byte)0x61, (byte)0x93, (byte)0x98, (byte)0x9c, (byte)0xa, (byte)0xcc, (byte)0x3a, (byte)0xb9, (byte)0x6f, (byte)0xf1, (byte)0xc4, (byte)0x21, (byte)0xe6, (byte)0x76, (byte)0x7f }), true);
            }
            return null;
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid(new byte[] { (byte)0xf9, (byte)0x61, (byte)0x93, (byte)0x98, (byte)0x9c, (byte)0xa, (byte)0xcc, (byte)0x3a, (byte)0xb9, (byte)0x6f, (byte)0xf1, (byte)0xc4, (byte)0x21, (byte)0xe6, (byte)0x76, (byte)0x7f }), true);
        }
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler CreateRcw(IntPtr ptr)
        {
            // The interface ID here must equal the bytes in CreateMarshaler and CreateMarshaler2
            // above, or the reference looked up would not match the delegate marshaled out.
            return new global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid(new byte[] { (byte)0xf9, (byte)0x61, (byte)0x93, (byte)0x98, (byte)0x9c, (byte)0xa, (byte)0xcc, (byte)0x3a, (byte)0xb9, (byte)0x6f, (byte)0xf1, (byte)0xc4, (byte)0x21, (byte)0xe6, (byte)0x76, (byte)0x7f }))).Invoke);
        }
        /// <summary>
        /// Returns an owned raw pointer; a null delegate gets no special case here and goes
        /// straight to CreateMarshaler2.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // Takes only the sender, like the page-updated handler; the delegate's target sees
                // the managed bridge object, never the raw pointer.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ArchivedViewBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The returned value is the failure code derived from the exception; success is
                // zero, returned below.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>.DisposeAbi(abi);
    }
}
namespace ABI.gemini_uwp_bridge
{
    [Guid("628C2D09-34A7-3F13-BE14-2A6FD9A6BF44")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class ArchivedViewSortOrderChangedEventHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null delegates give a null reference; otherwise the delegate is marshaled under this
        /// handler's 16-byte interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler managedDelegate)
        {
            if (managedDelegate != null)
            {
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid(new byte[] { (byte)0x09, (byte)0x2d, (byte)0x8c, (byte)0x62, (byte)0xa7, (byte)0x34, (byte)0x13, (byte)0x3f, (byte)0xbe, (byte)0x14, (byte)0x2a, (byte)0x6f, (byte)0xd9, (byte)0xa6, (byte)0xbf, (byte)0x44 }), true);
            }
            return null;
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid(new byte[] { (byte)0x09, (byte)0x2d, (byte)0x8c, (byte)0x62, (byte)0xa7, (byte)0x34, (byte)0x13, (byte)0x3f, (byte)0xbe, (byte)0x14, (byte)0x2a, (byte)0x6f, (byte)0xd9, (byte)0xa6, (byte)0xbf, (byte)0x44 }), true);
        }
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler CreateRcw(IntPtr ptr)
        {
            // Each call creates a new delegate and a new wrapper around the looked-up reference
            // for ptr.
            return new global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid(new byte[] { (byte)0x09, (byte)0x2d, (byte)0x8c, (byte)0x62, (byte)0xa7, (byte)0x34, (byte)0x13, (byte)0x3f, (byte)0xbe, (byte)0x14, (byte)0x2a, (byte)0x6f, (byte)0xd9, (byte)0xa6, (byte)0xbf, (byte)0x44 }))).Invoke);
        }
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // Runs the managed delegate found for thisPtr with the converted sender; any
                // exception falls to the catch block below.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ArchivedViewBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Error info is set before the code is computed, so both describe the same
                // exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>.DisposeAbi(abi);
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Static helpers that marshal AssetSetPtrWrapper instances as inspectable objects, singly or
    /// in arrays. The 16-byte interface ID is repeated in CreateMarshaler and CreateMarshaler2 and
    /// must stay the same in both.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct AssetSetPtrWrapper
    {
        /// <summary>
        /// Casting to object makes the null test work whatever the projected type is; null gives a
        /// null reference. Non-null values are marshaled through MarshalInspectable typed for this
        /// class.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AssetSetPtrWrapper obj) => ((object)obj) is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AssetSetPtrWrapper>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(new byte[] { 185,81,40,231,55,118,106,82,140,43,141,223,171,86,122,127 }));
        /// <summary>
        /// Marshals through MarshalInspectable&lt;object&gt; rather than the typed form
        /// CreateMarshaler uses, and has no null check of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AssetSetPtrWrapper obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(new byte[] { 185,81,40,231,55,118,106,82,140,43,141,223,171,86,122,127 }));
        /// <summary>
        /// A null reference yields IntPtr.Zero without calling into the library.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// This ABI struct forwards to the projected class's own FromAbi; the projected class sits
        /// in a different namespace, so the call is not recursive.
        /// </summary>
        public static global::gemini_uwp_bridge.AssetSetPtrWrapper FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AssetSetPtrWrapper.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero; otherwise the pointer is detached from a fresh marshaler and
        /// owned by the caller.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AssetSetPtrWrapper obj) => ((object)obj) is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each array element gets its own marshaler from CreateMarshaler2; release the whole set
        /// with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetSetPtrWrapper>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AssetSetPtrWrapper[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetSetPtrWrapper>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetSetPtrWrapper>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds managed elements one by one through FromAbi above.
        /// </summary>
        public static global::gemini_uwp_bridge.AssetSetPtrWrapper[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetSetPtrWrapper>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Every element goes through FromManaged, so a null element becomes IntPtr.Zero inside the
        /// native array rather than throwing.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AssetSetPtrWrapper[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetSetPtrWrapper>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetSetPtrWrapper>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetSetPtrWrapper>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array as produced by FromManagedArray, using the inspectable helper,
        /// not the typed one.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshals AssetsBridge instances the same way as AssetSetPtrWrapper above, under this class's
    /// own 16-byte interface ID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct AssetsBridge
    {
        /// <summary>
        /// Null gives a null reference; the object cast lets the null check compile for any
        /// projected type.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AssetsBridge obj) => ((object)obj) is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AssetsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(new byte[] { 82,206,45,86,96,19,6,84,182,75,28,64,29,139,118,10 }));
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AssetsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(new byte[] { 82,206,45,86,96,19,6,84,182,75,28,64,29,139,118,10 }));
        /// <summary>
        /// Null-safe: a missing reference yields IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.AssetsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AssetsBridge.FromAbi(thisPtr);
        /// <summary>
        /// For a non-null object, the caller receives a detached pointer and must release it, for
        /// example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AssetsBridge obj) => ((object)obj) is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2; the result is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AssetsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetsBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.AssetsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements are stored as IntPtr.Zero, because FromManaged maps null to zero.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AssetsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AssetsBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a single raw pointer, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Marshals AsyncProgressBridge instances, singly or in arrays, as inspectable objects under
    /// their own 16-byte interface ID.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct AsyncProgressBridge
    {
        /// <summary>
        /// A null object short-circuits to a null reference before any library call.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AsyncProgressBridge obj) => ((object)obj) is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AsyncProgressBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(new byte[] { 19,49,96,130,245,117,211,58,167,100,48,232,174,141,212,147 }));
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AsyncProgressBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(new byte[] { 19,49,96,130,245,117,211,58,167,100,48,232,174,141,212,147 }));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Forwards to the projected class's FromAbi, which handles pointer-to-object conversion
        /// for this type.
        /// </summary>
        public static global::gemini_uwp_bridge.AsyncProgressBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AsyncProgressBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detaches the pointer from the marshaler built by CreateMarshaler2, leaving the caller to
        /// release it.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AsyncProgressBridge obj) => ((object)obj) is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AsyncProgressBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AsyncProgressBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AsyncProgressBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted back through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.AsyncProgressBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AsyncProgressBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Converts each element through FromManaged, so null elements become IntPtr.Zero.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AsyncProgressBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases every per-element marshaler that CreateMarshalerArray created.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AsyncProgressBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AsyncProgressBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    [Guid("9DA16F52-9EE7-3B37-A89F-E02CEE4F126A")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static partial class AuthActionRequiredHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null when no delegate is given; otherwise marshals it under this handler's own
        /// interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AuthActionRequiredHandler managedDelegate)
        {
            if (managedDelegate != null)
            {
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid(new byte[] { (byte)0x52, (byte)0x6f, (byte)0xa1, (byte)0x9d, (byte)0xe7, (byte)0x9e, (byte)0x37, (byte)0x3b, (byte)0xa8, (byte)0x9f, (byte)0xe0, (byte)0x2c, (byte)0xee, (byte)0x4f, (byte)0x12, (byte)0x6a }), true);
            }
            return null;
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AuthActionRequiredHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid(new byte[] { (byte)0x52, (byte)0x6f, (byte)0xa1, (byte)0x9d, (byte)0xe7, (byte)0x9e, (byte)0x37, (byte)0x3b, (byte)0xa8, (byte)0x9f, (byte)0xe0, (byte)0x2c, (byte)0xee, (byte)0x4f, (byte)0x12, (byte)0x6a }), true);
        }
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AuthActionRequiredHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.AuthActionRequiredHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AuthActionRequiredHandler>(nativeDelegate);
        /// <summary>
        /// Binds a new managed delegate to a wrapper around the native delegate, so calling it
        /// passes the flag to native code.
        /// </summary>
        public static global::gemini_uwp_bridge.AuthActionRequiredHandler CreateRcw(IntPtr ptr)
        {
            return new global::gemini_uwp_bridge.AuthActionRequiredHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid(new byte[] { (byte)0x52, (byte)0x6f, (byte)0xa1, (byte)0x9d, (byte)0xe7, (byte)0x9e, (byte)0x37, (byte)0x3b, (byte)0xa8, (byte)0x9f, (byte)0xe0, (byte)0x2c, (byte)0xee, (byte)0x4f, (byte)0x12, (byte)0x6a }))).Invoke);
        }
        /// <summary>
        /// The caller owns the detached pointer and releases it, for example through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AuthActionRequiredHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Native code reaches this only through a function pointer, using stdcall; the flag
        /// arrives as a byte, not a bool.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, byte isAuthActionRequired)
        {
            try
            {
                // Any nonzero byte counts as true: 0 gives false, while 1 and 255 both give true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AuthActionRequiredHandler>(thisPtr).Invoke(isAuthActionRequired != 0);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Failures from the handler become a result code for the native caller; success
                // returns zero below.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Releases a reference from CreateMarshaler; a raw pointer from FromManaged goes to
        /// DisposeAbi instead.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AuthActionRequiredHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AuthActionRequiredHandler>.DisposeAbi(abi);
    }
}
