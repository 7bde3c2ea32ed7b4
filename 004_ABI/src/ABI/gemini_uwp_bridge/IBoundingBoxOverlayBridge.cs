/*
 * Connects the managed bounding-box overlay interface to its native counterpart in both
 * directions. When the object is a native one reached through a WinRT reference, each explicit
 * interface member gets this object's reference for the interface type and passes it, with the
 * arguments, to the matching static helper in IBoundingBoxOverlayBridgeMethods. When native code
 * calls into a managed implementation, the static Do_Abi_ methods map the raw this pointer back to
 * the managed object, run the member, and turn any exception into an HRESULT so it does not escape
 * into native code. The two lazily created token tables are static state shared by every instance.
 * They map each managed implementation to the event handlers registered on it, and the native
 * remove entry points use them to find the handler to unsubscribe.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
#pragma warning disable 
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    /// <summary>
    /// DynamicInterfaceCastableImplementation lets a runtime object that casts itself dynamically
    /// to the projected interface use these member bodies. The Guid is the interface identifier
    /// that native callers ask for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("86229B86-DE21-37EF-B362-116563968283")]
    internal interface IBoundingBoxOverlayBridge : global::gemini_uwp_bridge.IBoundingBoxOverlayBridge
    {
        /// <summary>
        /// Pointer to the native dispatch table for managed implementations, read from
        /// IBoundingBoxOverlayBridgeMethods when this type is initialized. The static new hides any
        /// same-named static member of the base interface.
        /// </summary>
        public static new nint AbiToProjectionVftablePtr = global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.AbiToProjectionVftablePtr;

        /// <summary>
        /// Maps each managed implementation to its UpdateEventHandler registration tokens. A
        /// ConditionalWeakTable key does not keep its instance alive, so an entry goes away when
        /// the object is collected. The field stays null until first use, and volatile makes a
        /// table published by one thread visible to the others.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::WinRT.EventRegistrationTokenTable<global::gemini_uwp_bridge.UpdateEventHandler>> _UpdateEvent_tokenTables;

        /// <summary>
        /// Creates the table on first use without a lock.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::WinRT.EventRegistrationTokenTable<global::gemini_uwp_bridge.UpdateEventHandler>> MakeUpdateEventTable()
        {
            // Stores the new table only if the field is still null. If two threads race, the
            // losing thread's table is dropped and both read back the winner's table on the next
            // line, so only one table is ever in use.
            global::System.Threading.Interlocked.CompareExchange(ref _UpdateEvent_tokenTables, new(), null);
            return _UpdateEvent_tokenTables;
        }

        /// <summary>
        /// After the first access this returns the stored field directly; before it, the call runs
        /// the one-time creation above.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::WinRT.EventRegistrationTokenTable<global::gemini_uwp_bridge.UpdateEventHandler>> _UpdateEvent_TokenTables => _UpdateEvent_tokenTables ?? MakeUpdateEventTable();

        /// <summary>
        /// Same per-instance token map as the update table, but for DrawEventHandler registrations,
        /// with the same lazy, race-tolerant creation.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::WinRT.EventRegistrationTokenTable<global::gemini_uwp_bridge.DrawEventHandler>> _DrawEvent_tokenTables;

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::WinRT.EventRegistrationTokenTable<global::gemini_uwp_bridge.DrawEventHandler>> MakeDrawEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _DrawEvent_tokenTables, new(), null);
            return _DrawEvent_tokenTables;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::WinRT.EventRegistrationTokenTable<global::gemini_uwp_bridge.DrawEventHandler>> _DrawEvent_TokenTables => _DrawEvent_tokenTables ?? MakeDrawEventTable();

        /// <summary>
        /// Managed-to-native direction: resolves this object's reference for the interface type and
        /// lets the helper carry rect across.
        /// </summary>
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.Init(global::Windows.Foundation.Rect rect)
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Init(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), rect);

        /// <summary>
        /// Native-to-managed entry for Init. The attribute makes the method callable through a
        /// stdcall function pointer and not from managed code. An exception escaping such a method
        /// would end the process, which is why every body here is wrapped in try/catch.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Init_4(nint thisPtr, global::Windows.Foundation.Rect rect)
        {
            try
            {
                // FindObject maps the native this pointer back to the managed implementation. If
                // that lookup fails or Init throws, the catch converts the exception.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).Init(rect);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as the thread's error info so the native caller can read
                // its message, then returns the exception's HRESULT as the failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, the success HRESULT.
            return 0;
        }

        /// <summary>
        /// Forwards with no arguments; only the object reference crosses to the helper.
        /// </summary>
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.SetUpEvents()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.SetUpEvents(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_SetUpEvents_5(nint thisPtr)
        {
            try
            {
                // Same pattern as Init: locate the managed object, run the call, and report any
                // exception as an HRESULT instead of throwing.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).SetUpEvents();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// docBridge goes to the helper as the managed DocumentBridge; turning it into a native
        /// pointer is left to that helper.
        /// </summary>
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge)
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.AttachToCanvasSession(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), docBridge);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_AttachToCanvasSession_6(nint thisPtr, nint docBridge)
        {
            try
            {
                // docBridge arrives as a raw interface pointer, and DocumentBridge.FromAbi turns
                // it into the managed object before the call. A failure in that conversion is
                // caught and returned as an HRESULT like any other exception.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).AttachToCanvasSession(global::ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(docBridge));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.UpdateRect(global::Windows.Foundation.Rect rect)
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.UpdateRect(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), rect);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_UpdateRect_7(nint thisPtr, global::Windows.Foundation.Rect rect)
        {
            try
            {
                // The Rect struct is received by value and handed straight to the managed
                // UpdateRect.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).UpdateRect(rect);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.ContentChanging()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ContentChanging(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_ContentChanging_8(nint thisPtr)
        {
            try
            {
                // Parameterless call through the managed object found for thisPtr; any failure
                // becomes the returned HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).ContentChanging();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// color is passed by readonly reference (in), so the caller's Color struct is passed on by
        /// reference rather than copied at this call.
        /// </summary>
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth)
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawLine(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), x0, y0, x1, y1, in color, strokeWidth);

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth)
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawCircle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), x, y, radius, in color, strokeWidth);

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.FillCircle(float x, float y, float radius, in global::Windows.UI.Color color)
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.FillCircle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), x, y, radius, in color);

        /// <summary>
        /// position is passed by readonly reference; the managed path string goes to the helper as
        /// is.
        /// </summary>
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawImage(in global::Windows.Foundation.Rect position, string path)
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawImage(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), in position, path);

        int global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetSnappingAngle()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetSnappingAngle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        /// <summary>
        /// Native entry that returns an int through an out pointer while the method's own return
        /// value carries the HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetSnappingAngle_13(nint thisPtr, int* __returnValue)
        {
            // The out value is cleared before the call, so if the implementation throws, the
            // caller gets 0 along with the failing HRESULT. On success, for example when
            // GetSnappingAngle returns 45, *__returnValue becomes 45 and the method returns 0.
            var __result = default(int);
            *__returnValue = default;
            try
            {

                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).GetSnappingAngle();
                *__returnValue = __result;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        int global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPrimaryModifierRotationSnappingAngle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetPrimaryModifierRotationSnappingAngle_14(nint thisPtr, int* __returnValue)
        {
            var __result = default(int);
            *__returnValue = default;
            try
            {

                // Same out-value pattern as GetSnappingAngle: the value is written only after the
                // call returns without throwing.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).GetPrimaryModifierRotationSnappingAngle();
                *__returnValue = __result;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        double global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetInProgressRotation()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetInProgressRotation(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetInProgressRotation_15(nint thisPtr, double* __returnValue)
        {
            // A double result uses the same pattern. It defaults to 0.0 on failure, and on success
            // the angle is copied unchanged, for example 12.5 stays 12.5.
            var __result = default(double);
            *__returnValue = default;
            try
            {

                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).GetInProgressRotation();
                *__returnValue = __result;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        global::gemini_uwp_bridge.ProjectiveTransform global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetContentTransform()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetContentTransform(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.HasPerspectiveTransform()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.HasPerspectiveTransform(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_HasPerspectiveTransform_17(nint thisPtr, byte* __returnValue)
        {
            // The WinRT boolean crosses as a single byte, so the pointer is byte* and not bool*.
            var __result = default(bool);
            *__returnValue = default;
            try
            {
                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).HasPerspectiveTransform();
                *__returnValue = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        global::Windows.Foundation.Rect global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetPerspectiveBounds()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPerspectiveBounds(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        global::gemini_uwp_bridge.BridgeTransformConstraint global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetTransformConstraint()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetTransformConstraint(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetTransformConstraint_19(nint thisPtr, global::gemini_uwp_bridge.BridgeTransformConstraint* __returnValue)
        {
            // The enum result is copied through unchanged. On failure the caller sees the default
            // value, the member whose numeric value is 0.
            var __result = default(global::gemini_uwp_bridge.BridgeTransformConstraint);
            *__returnValue = default;
            try
            {
                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).GetTransformConstraint();
                *__returnValue = __result;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.Hidden()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Hidden(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Hidden_20(nint thisPtr, byte* __returnValue)
        {
            var __result = default(bool);
            *__returnValue = default;
            try
            {
                // Same one-byte boolean encoding as HasPerspectiveTransform: 1 for true, 0 for
                // false or failure.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).Hidden();
                *__returnValue = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        global::Windows.Foundation.Rect global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetBounds()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetBounds(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        global::Windows.UI.Color global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.BoundingBoxColor()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxColor(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        string global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.BoundingBoxTopLeftIconPath()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxTopLeftIconPath(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.showRotationHandle()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.showRotationHandle(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_showRotationHandle_24(nint thisPtr, byte* __returnValue)
        {
            var __result = default(bool);
            *__returnValue = default;
            try
            {
                // Boolean result encoded as 1 or 0 in a byte, with 0 also left behind when the
                // call throws.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).showRotationHandle();
                *__returnValue = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        double global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetRotationAngleInDegrees()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetRotationAngleInDegrees(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_GetRotationAngleInDegrees_25(nint thisPtr, double* __returnValue)
        {
            var __result = default(double);
            *__returnValue = default;
            try
            {

                // Returns the managed angle as is; no conversion between degrees and radians
                // happens at this boundary.
                __result = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).GetRotationAngleInDegrees();
                *__returnValue = __result;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.ReleaseDocumentSession()
=> global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ReleaseDocumentSession(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle));

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_ReleaseDocumentSession_26(nint thisPtr)
        {
            try
            {
                // Parameterless call; an exception is reported to the native caller as an HRESULT
                // instead of propagating.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr).ReleaseDocumentSession();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Both accessors ask the helper for a delegate pair bound to this object's reference and
        /// to this object. Item1 subscribes value and Item2 unsubscribes it.
        /// </summary>
        event global::gemini_uwp_bridge.UpdateEventHandler global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.UpdateEvent
        {
            add => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), (global::WinRT.IWinRTObject)this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), (global::WinRT.IWinRTObject)this).Item2(value);
        }

        /// <summary>
        /// Native entry for unsubscribing by registration token from a managed implementation of
        /// UpdateEvent.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_remove_UpdateEvent_3(nint thisPtr, global::WinRT.EventRegistrationToken value)
        {
            try
            {
                // Every condition must hold in turn: the object is found, a token table exists for
                // it, and the token is still registered. The last step also removes the entry and
                // yields its handler. Reading _UpdateEvent_TokenTables creates the shared table if
                // none exists yet. An unknown or already removed token fails the chain, and the
                // method still returns 0, so a repeated removal reports success without changing
                // anything.
                if (global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr) is { } __this &&
                    _UpdateEvent_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(value, out var __handler))
                {
                    // Unsubscribes the exact delegate that was stored under this token, so the
                    // managed event's removal matches the original registration.
                    __this.UpdateEvent -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                // Unlike the other entry points, this returns the exception's own HResult without
                // recording error info first.
                return __exception__.HResult;
            }

            return 0;
        }

        event global::gemini_uwp_bridge.DrawEventHandler global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawEvent
        {
            // Same delegate-pair scheme as UpdateEvent: Item1 subscribes and Item2 unsubscribes
            // the DrawEventHandler.
            add => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), (global::WinRT.IWinRTObject)this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge).TypeHandle), (global::WinRT.IWinRTObject)this).Item2(value);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_remove_DrawEvent_1(nint thisPtr, global::WinRT.EventRegistrationToken value)
        {
            try
            {
                // Same three-step chain as the UpdateEvent removal, using the draw token table.
                // Reaching the table through its property creates it on first use.
                if (global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IBoundingBoxOverlayBridge>(thisPtr) is { } __this &&
                    _DrawEvent_TokenTables.TryGetValue(__this, out var __table) &&
                    __table.RemoveEventHandler(value, out var __handler))
                {
                    // Removes the handler that was looked up by token from the managed DrawEvent.
                    __this.DrawEvent -= __handler;
                }
            }
            catch (global::System.Exception __exception__)
            {
                // The exception's HResult is returned directly, with no error info recorded.
                return __exception__.HResult;
            }

            return 0;
        }
    }
}
#pragma warning restore
