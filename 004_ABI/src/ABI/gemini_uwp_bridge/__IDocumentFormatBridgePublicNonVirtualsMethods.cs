/*
 * Reads and updates lists of document formats and format-picker settings held by a native Windows
 * Runtime object, with one static method for each native interface method. Each method takes the
 * object's reference, reads its raw interface pointer and calls one stdcall slot in that pointer's
 * function table. Slots 6 through 19 are used in declaration order, after the six IUnknown and
 * IInspectable slots. Every call returns an HRESULT that becomes an exception on failure, and the
 * reference is kept alive until the call ends. List and string results are wrapped as managed
 * values and the raw result is disposed in a finally block; DocumentFormat arguments are marshaled
 * before the call and disposed after it.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IDocumentFormatBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Returns the list from slot 6. The native call writes an interface pointer into __retval,
        /// FromAbi builds the managed IList over it, and the finally block disposes the raw pointer
        /// whether the call succeeded or threw. The return expression is evaluated before finally
        /// runs, so the managed list exists before the raw reference is disposed.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> PrintFormats(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr points at the native object, whose first field points at its function table;
            // the cast below reads one entry of that table as an unmanaged stdcall function that
            // takes the object pointer and an out pointer and returns an HRESULT.
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero so that the finally block sees a defined value even if the native
            // call fails before writing a result.
            global::System.IntPtr __retval = default;
            try
            {
                // ThrowExceptionForHR throws on a failing HRESULT, so FromAbi is reached only
                // after a successful call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Keeps _obj reachable until after the native call, so its finalizer cannot
                // release the native object while ThisPtr is still being used.
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same steps as PrintFormats, but reads slot 7. Only the slot index differs, and it must
        /// match the native interface's method order, because a wrong index calls a different
        /// method with no check.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> DigitalFormats(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Reads slot 8 with the same list marshaling and disposal of the raw pointer.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> RecentStarterFormats(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Reads slot 9 with the same list marshaling.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> SavedStarterFormats(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Reads slot 10 with the same list marshaling.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> RecentFormats(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Reads slot 11, the last of the six list getters, with the same marshaling.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> SavedFormats(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Passes one DocumentFormat to slot 12. CreateMarshaler2 produces a native reference for
        /// the managed object, GetAbi hands its raw pointer to the call, and DisposeMarshaler in
        /// the finally block releases it even if the HRESULT check throws.
        /// </summary>
        public static unsafe void AddSavedFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat documentFormat)
        {
            var ThisPtr = _obj.ThisPtr;
            // Left at its default so the finally block has a value to dispose even if
            // CreateMarshaler2 throws before assigning it.
            global::WinRT.ObjectReferenceValue __documentFormat = default;
            try
            {
                __documentFormat = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(documentFormat);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentFormat)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentFormat);
            }
        }
        /// <summary>
        /// Deletes by index through slot 13 and returns the native result flag. This method does no
        /// range check of its own, and the uint parameter keeps negative values from being passed.
        /// </summary>
        public static unsafe bool DeleteSavedFormat(global::WinRT.IObjectReference _obj, uint formatIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The native side writes a single byte into __retval rather than a managed bool.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, byte*, int>**)ThisPtr)[13](ThisPtr, formatIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any non-zero byte maps to true, so 1 gives true, 0 gives false and 2 also gives
            // true.
            return __retval != 0;
        }
        /// <summary>
        /// Sends docFormat and a signed index to slot 14. The index is passed unchanged with no
        /// range check here, and the format's marshaler is disposed in finally as in
        /// AddSavedFormat.
        /// </summary>
        public static unsafe void UpdateRecentFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat docFormat, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __docFormat = default;
            try
            {
                __docFormat = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(docFormat);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__docFormat), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docFormat);
            }
        }
        /// <summary>
        /// Same steps as UpdateRecentFormat, but goes through slot 15, so the two must not share a
        /// slot index.
        /// </summary>
        public static unsafe void UpdateSavedFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat docFormat, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __docFormat = default;
            try
            {
                __docFormat = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(docFormat);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__docFormat), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docFormat);
            }
        }
        /// <summary>
        /// Slot 16 receives one DocumentFormat and no index. The marshaling and disposal are the
        /// same as in AddSavedFormat.
        /// </summary>
        public static unsafe void UpdatePrintAndDigitalFormatsOrientation(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat docFormat)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __docFormat = default;
            try
            {
                __docFormat = global::ABI.gemini_uwp_bridge.DocumentFormat.CreateMarshaler2(docFormat);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__docFormat)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docFormat);
            }
        }
        /// <summary>
        /// The FormatPickerMode enum is passed by value as its underlying integer. It needs no
        /// marshaler or cleanup, so this method has no try/finally.
        /// </summary>
        public static unsafe void SetLastFormatPickerTab(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FormatPickerMode mode)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FormatPickerMode, int>**)ThisPtr)[17](ThisPtr, mode));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a string from slot 18. The native side returns a string handle in __retval,
        /// MarshalString.FromAbi builds a managed string from it, and DisposeAbi frees the handle
        /// in finally once the return value has been made.
        /// </summary>
        public static unsafe string DefaultDocumentName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The native side writes the enum straight into a local of the same enum type, so no
        /// conversion or cleanup follows the call.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FormatPickerMode LastFormatPickerTab(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FormatPickerMode __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FormatPickerMode*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
