/*
 * Calls into a native Windows Runtime object that holds the app's settings, with one wrapper per
 * vtable slot. Each wrapper reads the raw interface pointer out of the IObjectReference it is
 * given and calls the function pointer at a fixed slot with the Stdcall convention. It then turns
 * the returned HRESULT into a managed exception and converts any result from its ABI form to a
 * managed value. The class holds no state, so every read and write goes straight to the native
 * side and nothing is cached between calls. Slots run from 6 to 128 in file order, one per method,
 * after the six IUnknown and IInspectable slots that every WinRT interface starts with; the only
 * precondition is that _obj refers to an interface with exactly that layout.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAppSettingsBridgeStaticsMethods
    {
        /// <summary>
        /// Returns the bridge object from slot 6, the first slot after IUnknown's three and
        /// IInspectable's three (6 = 3 + 3). The out pointer carries a reference the caller owns
        /// under COM rules. The finally block releases it after FromAbi has built the managed
        /// wrapper, and it also runs when the HRESULT check throws.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AppSettingsBridge Instance(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is only a copied address. Nothing about it keeps the native object alive,
            // which is why GC.KeepAlive(_obj) follows the native call.
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero so that the finally block always sees a defined value, even when the
            // native call fails without writing the out parameter.
            global::System.IntPtr __retval = default;
            try
            {
                // The cast reads the object's first pointer-sized field as its vtable, picks slot
                // 6, and calls it with the object itself as the first argument. The int it returns
                // is an HRESULT. ThrowExceptionForHR throws only for failure codes (high bit set),
                // so S_OK and S_FALSE both fall through.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // Without this, the collector could treat _obj as unreachable once ThisPtr was
                // read and run its finalizer. That would release the native object while the call
                // above was still using it.
                global::System.GC.KeepAlive(_obj);
                // The wrapper must be built before the finally releases the out reference.
                // Reversing the two steps would hand FromAbi a pointer whose reference had already
                // been dropped.
                return global::ABI.gemini_uwp_bridge.AppSettingsBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the out reference exactly once on every path, because an interface
                // pointer returned through an out parameter is the caller's to release.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 7 takes only the object pointer and returns only an HRESULT. The one observable
        /// result here is whether it throws; any work it does happens on the native side.
        /// </summary>
        public static unsafe void SaveUserPreferenceSettings(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The function pointer type lists IntPtr then int: one argument, the object, and the
            // HRESULT as the return value. A type that does not match the slot's real signature
            // would unbalance the stack under x86 Stdcall, where the callee pops its own
            // arguments.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a Boolean from slot 8 through a one-byte out parameter, which is the WinRT ABI
        /// form of Boolean.
        /// </summary>
        public static unsafe bool IsLeftToolbar(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // A byte is used rather than a bool, so nothing depends on how the managed bool is
            // laid out. Starting at 0 means false is returned if the callee reports success
            // without writing.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: 1, 2 and 255 all give true, and only 0 gives false.
            return __retval != 0;
        }
        /// <summary>
        /// Writes the flag that slot 8 reads. The new value goes to slot 9, the very next vtable
        /// entry after its getter.
        /// </summary>
        public static unsafe void SetIsLeftToolbar(global::WinRT.IObjectReference _obj, bool isLeftToolbar)
        {
            var ThisPtr = _obj.ThisPtr;
            // The bool is narrowed to exactly 1 or 0 before the call, so the callee never receives
            // any other byte for true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[9](ThisPtr, (byte)(isLeftToolbar ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads an enum at slot 10 through a pointer to the enum itself. An enum is blittable and
        /// has its underlying integer's layout on both sides, so no conversion step is needed.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AppColorTheme AppColorThemeCurrentDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AppColorTheme __retval = default;
            // No range check follows. If the callee writes an integer that matches no
            // AppColorTheme member, that value is returned as it stands.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AppColorTheme*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 11 takes no value and returns only an HRESULT. Whatever it changes in what slot 10
        /// later reports is decided entirely by the native object.
        /// </summary>
        public static unsafe void SyncAppColorThemeCurrentDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads slot 12, a different slot from the current-device getter at slot 10. This wrapper
        /// does nothing to relate the two values.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AppColorTheme AppColorTheme(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AppColorTheme __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AppColorTheme*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the enum by value at slot 13 with no check that it names a defined member. A cast
        /// value such as (AppColorTheme)99 reaches the callee unchanged.
        /// </summary>
        public static unsafe void SetAppColorTheme(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AppColorTheme appColorTheme)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AppColorTheme, int>**)ThisPtr)[13](ThisPtr, appColorTheme));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the export format enum at slot 14, the getter half of the pair whose setter sits
        /// at slot 15.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.QuickExportFileFormat GetQuickExportDefaultFileFormat(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.QuickExportFileFormat __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.QuickExportFileFormat*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Hands the format to slot 15. A value written here can be read back only through slot 14
        /// on the native object, because this class keeps no copy.
        /// </summary>
        public static unsafe void SetQuickExportDefaultFileFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.QuickExportFileFormat quickExportFileFormat)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.QuickExportFileFormat, int>**)ThisPtr)[15](ThisPtr, quickExportFileFormat));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 16 is the interface's eleventh method: 16 minus the six inherited slots gives
        /// zero-based index 10.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TimelapseMaxResolution GetTimelapseMaxResolution(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.TimelapseMaxResolution __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TimelapseMaxResolution*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the resolution enum straight through to slot 17. Any clamping or rejection
        /// belongs to the callee and would show up here only as a failure HRESULT turned into an
        /// exception.
        /// </summary>
        public static unsafe void SetTimelapseMaxResolution(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TimelapseMaxResolution resolution)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TimelapseMaxResolution, int>**)ThisPtr)[17](ThisPtr, resolution));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the quality enum at slot 18. As with the other enum getters, out-of-range integers
        /// are not filtered.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TimelapseQuality GetTimelapseQuality(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.TimelapseQuality __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TimelapseQuality*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the quality at slot 19. A failure code from the callee is thrown as an exception,
        /// and nothing here restores a previous value.
        /// </summary>
        public static unsafe void SetTimelapseQuality(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TimelapseQuality quality)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TimelapseQuality, int>**)ThisPtr)[19](ThisPtr, quality));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the outline type at slot 20 through an enum pointer initialised to the enum's
        /// default, so a success without a write yields the zero member.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushOutlineType GetBrushOutlineType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.BrushOutlineType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushOutlineType*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the outline type at slot 21, the partner of the getter at slot 20.
        /// </summary>
        public static unsafe void SetBrushOutlineType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushOutlineType brushOutlineType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushOutlineType, int>**)ThisPtr)[21](ThisPtr, brushOutlineType));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Takes no argument. Each call makes a fresh native call at slot 22, since nothing here
        /// records that a reset already happened.
        /// </summary>
        public static unsafe void ResetHomeBanners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 23 follows the same no-argument shape as slot 22. Two calls in a row reach the
        /// native side twice, and any repeat handling is up to the callee.
        /// </summary>
        public static unsafe void ResetCoachingState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the sensitivity enum at slot 24. The value comes straight from the native object
        /// on every call.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.PressureSensitivity GetPressureSensitivity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.PressureSensitivity __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.PressureSensitivity*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the sensitivity enum at slot 25, unchecked. Its partner getter is the slot just
        /// before it.
        /// </summary>
        public static unsafe void SetPressureSensitivity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.PressureSensitivity pressureSensitivity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.PressureSensitivity, int>**)ThisPtr)[25](ThisPtr, pressureSensitivity));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Returns a list of doubles from slot 26. The ABI hands back an interface pointer, and
        /// MarshalInterface turns it into an IList&lt;double&gt;, the .NET form of a WinRT vector
        /// of doubles.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<double> GetGlobalPressureCurve(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Kept as a raw IntPtr and zeroed so that the finally block has a defined value to
            // dispose on every path, including a thrown HRESULT.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[26](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The IList is produced while the out reference is still held. Only after this
                // expression has run does finally drop that reference.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<double>>.FromAbi(__retval);
            }
            finally
            {
                // Drops the reference the callee returned through the out parameter. The disposing
                // type matches the one used by FromAbi, so both steps treat the pointer as the
                // same interface.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<double>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Sends a managed list to slot 27 by wrapping it as a COM object that answers to the
        /// IList&lt;double&gt; interface ID. That object's pointer is then passed in.
        /// </summary>
        public static unsafe void SetGlobalPressureCurve(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<double> curveData)
        {
            var ThisPtr = _obj.ThisPtr;
            // Declared outside the try so that finally can reach it. Starting as default also
            // covers the case where CreateMarshaler2 throws before any assignment.
            global::WinRT.ObjectReferenceValue __curveData = default;
            try
            {
                // The IID decides which interface the native side receives. Passing the
                // IList<double> IID from IListMethods<double> lets the callee treat the pointer as
                // a vector of doubles.
                __curveData = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<double>>.CreateMarshaler2(curveData, global::ABI.System.Collections.Generic.IListMethods<double>.IID);
                // GetAbi yields the raw pointer held by the marshaler. Under WinRT rules an
                // in-parameter is only borrowed for the call, and its reference stays with the
                // caller.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[27](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__curveData)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the marshaler even when the call throws. A callee that needs the list
                // after returning must have taken its own reference, since this one ends here.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__curveData);
            }
        }
        /// <summary>
        /// Reads a flag at slot 28 as a byte, with the same nonzero-is-true rule as the other
        /// Boolean getters.
        /// </summary>
        public static unsafe bool GetPressureSensitivityMigrated(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes that flag at slot 29, sending 1 for true and 0 for false.
        /// </summary>
        public static unsafe void SetPressureSensitivityMigrated(global::WinRT.IObjectReference _obj, bool pressureSensitivityMigrated)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[29](ThisPtr, (byte)(pressureSensitivityMigrated ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the stylus top button enum at slot 30, passed back by pointer like every enum
        /// getter here.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.StylusTopButtonSetting GetStylusTopButtonSetting(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.StylusTopButtonSetting __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.StylusTopButtonSetting*, int>**)ThisPtr)[30](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the stylus top button enum at slot 31 without checking that it is a defined
        /// member.
        /// </summary>
        public static unsafe void SetStylusTopButtonSetting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.StylusTopButtonSetting stylusTopButtonSetting)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.StylusTopButtonSetting, int>**)ThisPtr)[31](ThisPtr, stylusTopButtonSetting));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a flag at slot 32. It starts at 0, so a success without a write reports false.
        /// </summary>
        public static unsafe bool GetHasUsedStylus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[32](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the flag at slot 33. Calling it with the value already stored still makes the
        /// native call, since nothing here compares old and new.
        /// </summary>
        public static unsafe void SetHasUsedStylus(global::WinRT.IObjectReference _obj, bool hasUsedStylus)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[33](ThisPtr, (byte)(hasUsedStylus ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the finger setting enum at slot 34.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FingerSetting GetFingerSetting(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FingerSetting __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FingerSetting*, int>**)ThisPtr)[34](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the finger setting enum at slot 35. Like every setter in this file, the only
        /// result is an exception on a failure HRESULT.
        /// </summary>
        public static unsafe void SetFingerSetting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FingerSetting fingerSetting)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FingerSetting, int>**)ThisPtr)[35](ThisPtr, fingerSetting));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the touch modifier enum at slot 36.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TouchModifierSetting GetTouchModifierSetting(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.TouchModifierSetting __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TouchModifierSetting*, int>**)ThisPtr)[36](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the touch modifier enum at slot 37, passed by value in its underlying integer
        /// form.
        /// </summary>
        public static unsafe void SetTouchModifierSetting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TouchModifierSetting touchModifierSetting)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TouchModifierSetting, int>**)ThisPtr)[37](ThisPtr, touchModifierSetting));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a hidden flag at slot 38. A byte of 1 or any other nonzero value means hidden.
        /// </summary>
        public static unsafe bool GetTouchModifierHidden(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[38](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the hidden flag at slot 39, its name notwithstanding. Callers reach this exact
        /// spelling, so renaming it would break every call site.
        /// </summary>
        public static unsafe void setTouchModifierHidden(global::WinRT.IObjectReference _obj, bool hidden)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[39](ThisPtr, (byte)(hidden ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a second hidden flag at slot 40, separate from the one at slot 38.
        /// </summary>
        public static unsafe bool GetNudgeToolHidden(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[40](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes that flag at slot 41. The bool is reduced to a single byte before it crosses the
        /// boundary.
        /// </summary>
        public static unsafe void setNudgeToolHidden(global::WinRT.IObjectReference _obj, bool hidden)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[41](ThisPtr, (byte)(hidden ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads an int at slot 42 as a plain 32-bit value. No unit or range is applied on this
        /// side.
        /// </summary>
        public static unsafe int GetRotationSnappingAngle(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[42](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the angle at slot 43 unchanged, so negative or very large numbers such as -90 or
        /// 720 reach the callee as written.
        /// </summary>
        public static unsafe void SetRotationSnappingAngle(global::WinRT.IObjectReference _obj, int angle)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[43](ThisPtr, angle));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 44 to 47 interleave two flags: both getters come first, at 44 and 45, then both
        /// setters at 46 and 47. A getter's setter is therefore not always its slot plus one, and a
        /// new wrapper must take its slot from the interface layout.
        /// </summary>
        public static unsafe bool GetRotationSnappingEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[44](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Reads the alignment guide flag at slot 45, between the rotation snapping getter and the
        /// rotation snapping setter.
        /// </summary>
        public static unsafe bool GetAlignmentGuidesEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[45](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the rotation snapping flag at slot 46, two slots after its getter at 44.
        /// </summary>
        public static unsafe void SetRotationSnappingEnabled(global::WinRT.IObjectReference _obj, bool enabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[46](ThisPtr, (byte)(enabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Writes the alignment guide flag at slot 47, two slots after its getter at 45.
        /// </summary>
        public static unsafe void SetAlignmentGuidesEnabled(global::WinRT.IObjectReference _obj, bool enabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[47](ThisPtr, (byte)(enabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a flag at slot 48. As everywhere in this file, the answer is read again from the
        /// native object on each call.
        /// </summary>
        public static unsafe bool IsArtboardPreviewEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[48](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the new state at slot 49 as a byte: 1 for enabled, 0 for disabled.
        /// </summary>
        public static unsafe void SetArtboardPreviewState(global::WinRT.IObjectReference _obj, bool isArtboardPreviewEnabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[49](ThisPtr, (byte)(isArtboardPreviewEnabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads an enum at slot 50. Within the slots called in this file, slot 51 belongs to a
        /// different setting.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.PreferenceForSendingCrashLogs GetPreferenceForSendingCrashLogs(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.PreferenceForSendingCrashLogs __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.PreferenceForSendingCrashLogs*, int>**)ThisPtr)[50](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 51 to 62 form six pairs, each a check at an odd slot followed by a setter with no
        /// argument at the next even slot.
        /// </summary>
        public static unsafe bool IsCroppedLayersDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[51](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Takes no value, so through this wrapper a suppression can only be requested, never given
        /// false. The call itself is the whole request, sent to slot 52.
        /// </summary>
        public static unsafe void SetSuppressCroppedLayersDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[52](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Checks the suppression flag at slot 53. A byte of 0 means not suppressed.
        /// </summary>
        public static unsafe bool IsCroppedLayerMasksDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[53](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests suppression at slot 54. Calling it again sends the same request again, with no
        /// check here for an earlier call.
        /// </summary>
        public static unsafe void SetSuppressCroppedLayerMasksDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[54](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Checks a suppression flag at slot 55 under the name as written.
        /// </summary>
        public static unsafe bool IsPPOPreservedDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[55](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests that suppression at slot 56. The name's spelling is what callers bind to.
        /// </summary>
        public static unsafe void SetSuppressPPOPreservedDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[56](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Checks the annotations suppression flag at slot 57.
        /// </summary>
        public static unsafe bool IsAnnotationsDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[57](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests annotations suppression at slot 58. It has no parameter, like the other even
        /// slots in this range.
        /// </summary>
        public static unsafe void SetSuppressAnnotationsDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[58](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Checks the space deletion suppression flag at slot 59.
        /// </summary>
        public static unsafe bool IsSpaceDeletionDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[59](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests space deletion suppression at slot 60.
        /// </summary>
        public static unsafe void SetSuppressSpaceDeletionDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[60](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Checks the brush deletion suppression flag at slot 61, the last check in the 51 to 62
        /// range.
        /// </summary>
        public static unsafe bool IsBrushDeletionDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[61](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests brush deletion suppression at slot 62, which closes the six pairs.
        /// </summary>
        public static unsafe void SetSuppressBrushDeletionDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[62](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 63 and 64 take no input and return only an HRESULT. Any failure the native side
        /// reports surfaces as an exception from ThrowExceptionForHR, not as a return value.
        /// </summary>
        public static unsafe void SignOut(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[63](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 64 with only the object pointer. Any result of the request is visible to this
        /// caller only as success or a thrown exception.
        /// </summary>
        public static unsafe void ManageMyAccount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[64](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads an enum at slot 65 by pointer. No setter for it appears among the slots called
        /// here.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AccountEnvironment AccountEnvironment(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AccountEnvironment __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AccountEnvironment*, int>**)ThisPtr)[65](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads a position at slot 66 into a Windows.Foundation.Size, which is blittable, so the
        /// native layout lands directly in the managed value. Size holds two 32-bit floats while
        /// the setter at slot 67 takes doubles, so a value read back carries at most float
        /// precision.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size ModifierPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            // The out pointer targets a local struct, so no native memory needs freeing afterwards
            // and no try/finally is required.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[66](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Sends x and y to slot 67 as two doubles in that order. The stack layout must match the
        /// native signature exactly.
        /// </summary>
        public static unsafe void SetModifierPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, int>**)ThisPtr)[67](ThisPtr, xPosition, yPosition));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a second position at slot 68 in the same Size form. It is a separate slot from the
        /// current position at 66.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size DefaultModifierPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[68](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads another position at slot 69 as a Size, again limited to float precision by that
        /// type.
        /// </summary>
        public static unsafe global::Windows.Foundation.Size NudgeToolPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Size __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[69](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the position at slot 70 as two doubles, the partner of the Size getter at slot
        /// 69.
        /// </summary>
        public static unsafe void SetNudgeToolPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, int>**)ThisPtr)[70](ThisPtr, xPosition, yPosition));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Writes a position at slot 71 as two doubles. Unlike the Size-returning getters, this
        /// position is read back one coordinate per call at slots 72 and 73.
        /// </summary>
        public static unsafe void SetToolOptionPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, int>**)ThisPtr)[71](ThisPtr, xPosition, yPosition));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads only the x coordinate at slot 72. Reading both coordinates takes two native calls,
        /// and nothing here stops a write landing between them.
        /// </summary>
        public static unsafe double ToolOptionXPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[72](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads only the y coordinate at slot 73, as a full double rather than through Size.
        /// </summary>
        public static unsafe double ToolOptionYPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[73](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes a second tool position at slot 74 as two doubles, following the same split getter
        /// layout as slots 71 to 73.
        /// </summary>
        public static unsafe void SetLiquifyToolOptionPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, int>**)ThisPtr)[74](ThisPtr, xPosition, yPosition));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads that position's x coordinate at slot 75.
        /// </summary>
        public static unsafe double LiquifyToolOptionXPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[75](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads its y coordinate at slot 76. A caller combining 75 and 76 makes two separate
        /// native calls.
        /// </summary>
        public static unsafe double LiquifyToolOptionYPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[76](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads a gesture flag at slot 77.
        /// </summary>
        public static unsafe bool GetUndoRedoGestureState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[77](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the gesture flag at slot 78, sending 1 when enable is true and 0 otherwise.
        /// </summary>
        public static unsafe void EnableUndoRedoGestureState(global::WinRT.IObjectReference _obj, bool enable)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[78](ThisPtr, (byte)(enable ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a long-press flag at slot 79.
        /// </summary>
        public static unsafe bool GetLongPressForEyeDropperState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[79](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes that flag at slot 80, the partner of slot 79.
        /// </summary>
        public static unsafe void EnableLongPressForEyeDropperState(global::WinRT.IObjectReference _obj, bool enable)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[80](ThisPtr, (byte)(enable ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a duration as a raw double at slot 81. No unit is stated or converted in this
        /// code.
        /// </summary>
        public static unsafe double GetLongPressDurationForEyeDropper(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[81](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the duration to slot 82 unchecked, so NaN, zero or negative values reach the
        /// callee as written.
        /// </summary>
        public static unsafe void SetLongPressDurationForEyeDropper(global::WinRT.IObjectReference _obj, double longPressDurationForEyeDropper)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[82](ThisPtr, longPressDurationForEyeDropper));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a snapline flag at slot 83.
        /// </summary>
        public static unsafe bool GetSnaplineState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[83](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the snapline flag at slot 84.
        /// </summary>
        public static unsafe void SetEnableSnaplineState(global::WinRT.IObjectReference _obj, bool enable)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[84](ThisPtr, (byte)(enable ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a haptics flag at slot 85.
        /// </summary>
        public static unsafe bool GetHapticsState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[85](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the haptics flag at slot 86 as a single byte.
        /// </summary>
        public static unsafe void SetHapticsState(global::WinRT.IObjectReference _obj, bool enable)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[86](ThisPtr, (byte)(enable ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 87 to 92 hold three flags, each as a getter followed by its setter. This one is
        /// read at 87.
        /// </summary>
        public static unsafe bool HasTappedOnStencils(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[87](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes the flag read at slot 87, here at slot 88.
        /// </summary>
        public static unsafe void SetHasTappedOnStencils(global::WinRT.IObjectReference _obj, bool hasTapped)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[88](ThisPtr, (byte)(hasTapped ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the second of the three flags at slot 89.
        /// </summary>
        public static unsafe bool HasTappedOnShapes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[89](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes it at slot 90.
        /// </summary>
        public static unsafe void SetHasTappedOnShapes(global::WinRT.IObjectReference _obj, bool hasTapped)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[90](ThisPtr, (byte)(hasTapped ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the third flag at slot 91.
        /// </summary>
        public static unsafe bool HasTappedOnSelectionTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[91](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes it at slot 92, the last of that run of six.
        /// </summary>
        public static unsafe void SetHasTappedOnSelectionTool(global::WinRT.IObjectReference _obj, bool hasTapped)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[92](ThisPtr, (byte)(hasTapped ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a count as a plain int at slot 93. Zero or negative values are returned as the
        /// callee wrote them.
        /// </summary>
        public static unsafe int polygonStencilVerticesCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[93](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the count to slot 94 without validation. A value such as 0 or -3 reaches the
        /// callee unchanged.
        /// </summary>
        public static unsafe void setPolygonStencilVerticesCount(global::WinRT.IObjectReference _obj, int count)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[94](ThisPtr, count));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a flag at slot 95 under the name as written. Callers reach it by that exact
        /// spelling.
        /// </summary>
        public static unsafe bool sendUsageInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[95](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// From here the setter precedes the getter: it writes at slot 96 and reads at 97, the
        /// reverse of most pairs above.
        /// </summary>
        public static unsafe void SetSavingToCloudNoticeDisplayed(global::WinRT.IObjectReference _obj, bool noticeDisplayed)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[96](ThisPtr, (byte)(noticeDisplayed ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads at slot 97 the flag that slot 96 writes.
        /// </summary>
        public static unsafe bool SavingToCloudNoticeDisplayed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[97](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes a count at slot 98. As with the pair before it, the getter comes one slot later,
        /// at 99.
        /// </summary>
        public static unsafe void SetPowerModeChecksCount(global::WinRT.IObjectReference _obj, int count)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[98](ThisPtr, count));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the count at slot 99 as a plain 32-bit int.
        /// </summary>
        public static unsafe int PowerModeChecksCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[99](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes a flag at slot 100, with its getter next at 101.
        /// </summary>
        public static unsafe void SetUserSuggestedToSwitchToBestPerformance(global::WinRT.IObjectReference _obj, bool suggested)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[100](ThisPtr, (byte)(suggested ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the flag from slot 101.
        /// </summary>
        public static unsafe bool UserSuggestedToSwitchToBestPerformance(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[101](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes a flag at slot 102, with its getter at 103.
        /// </summary>
        public static unsafe void SetCanShowPowerModeSuggestion(global::WinRT.IObjectReference _obj, bool canShow)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[102](ThisPtr, (byte)(canShow ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the flag from slot 103.
        /// </summary>
        public static unsafe bool CanShowPowerModeSuggestion(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[103](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes a flag at slot 104, with its getter at 105.
        /// </summary>
        public static unsafe void SetAutomaticallySwitchPowerMode(global::WinRT.IObjectReference _obj, bool automaticallySwitch)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[104](ThisPtr, (byte)(automaticallySwitch ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the flag from slot 105, the last setter-first Boolean pair.
        /// </summary>
        public static unsafe bool AutomaticallySwitchPowerMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[105](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Sends a string to slot 106 as an HSTRING. No try/finally is needed, because the Pinnable
        /// wrapper is released when the fixed block ends rather than disposed.
        /// </summary>
        public static unsafe void SetPowerPlanToRestore(global::WinRT.IObjectReference _obj, string powerPlanGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wraps the managed string so it can be handed over as an HSTRING. It is
            // built before fixed because fixed needs a value it can pin.
            global::WinRT.MarshalString.Pinnable __powerPlanGuid = new(powerPlanGuid);
            // Pins the string's memory for the duration of the block, keeping the pointer from
            // GetAbi valid until the call has returned. That HSTRING must not be used after the
            // block ends.
            fixed (void* ___powerPlanGuid = __powerPlanGuid)
            {
                // The string is an in-parameter, so the callee borrows it for this call only and
                // must make its own copy to keep it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[106](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __powerPlanGuid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Reads a string at slot 107 as an HSTRING owned by the caller, which this method must
        /// free.
        /// </summary>
        public static unsafe string PowerPlanToRestore(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The HRESULT check runs first, so a failure throws before FromAbi sees the
                // handle. The finally block still frees whatever was written.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[107](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Builds the managed string before finally frees the HSTRING, so these two steps
                // must keep this order.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the HSTRING returned through the out parameter. Freeing it is the caller's
                // duty under WinRT rules for returned strings.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Reads an int count at slot 108. No setter for it appears among the slots called here.
        /// </summary>
        public static unsafe int SaveTriggerCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[108](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 109 to 118 hold five grid values, each a getter followed by its setter. Spacing is
        /// read at 109.
        /// </summary>
        public static unsafe double GridSpacing(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[109](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the spacing at slot 110 as a raw double, with no bounds applied here.
        /// </summary>
        public static unsafe void SetGridSpacing(global::WinRT.IObjectReference _obj, double gridSpacing)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[110](ThisPtr, gridSpacing));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the density double at slot 111.
        /// </summary>
        public static unsafe double GridDensity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[111](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the density at slot 112. Zero or negative values are passed on unchanged.
        /// </summary>
        public static unsafe void SetGridDensity(global::WinRT.IObjectReference _obj, double gridDensity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[112](ThisPtr, gridDensity));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the opacity double at slot 113. No 0 to 1 range is enforced on this side.
        /// </summary>
        public static unsafe double GridOpacity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[113](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the opacity at slot 114. A value such as 1.5 reaches the callee as written.
        /// </summary>
        public static unsafe void SetGridOpacity(global::WinRT.IObjectReference _obj, double gridOpacity)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[114](ThisPtr, gridOpacity));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the grid type at slot 115 as a plain int, not an enum, so any integer the callee
        /// writes is returned without mapping.
        /// </summary>
        public static unsafe int GridType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[115](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the grid type at slot 116 as an int. Callers must use whatever numbering the
        /// native side expects.
        /// </summary>
        public static unsafe void SetGridType(global::WinRT.IObjectReference _obj, int gridType)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[116](ThisPtr, gridType));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the vanishing point count at slot 117.
        /// </summary>
        public static unsafe int GridVanishingPoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[117](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the vanishing point count at slot 118, unchecked, which closes the grid run.
        /// </summary>
        public static unsafe void SetGridVanishingPoints(global::WinRT.IObjectReference _obj, int vanishingPoints)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[118](ThisPtr, vanishingPoints));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a palette generation flag at slot 119.
        /// </summary>
        public static unsafe bool GetAutoColorPaletteGenerationEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[119](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Writes that flag at slot 120, 1 for enabled and 0 for disabled.
        /// </summary>
        public static unsafe void SetAutoColorPaletteGenerationEnabled(global::WinRT.IObjectReference _obj, bool enable)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[120](ThisPtr, (byte)(enable ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 121 to 126 repeat the shape of slots 51 to 62: a suppression check at an odd slot,
        /// then a setter with no argument at the next even slot.
        /// </summary>
        public static unsafe bool IsAutoColorPaletteDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[121](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests suppression at slot 122. No parameter means it cannot clear the flag.
        /// </summary>
        public static unsafe void SetSuppressAutoColorPaletteDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[122](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Checks a suppression flag at slot 123.
        /// </summary>
        public static unsafe bool IsTransformPendingEditDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[123](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests that suppression at slot 124.
        /// </summary>
        public static unsafe void SetSuppressTransformPendingEditDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[124](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Checks a suppression flag at slot 125.
        /// </summary>
        public static unsafe bool IsLiquifyPendingEditDialogSuppressed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[125](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Requests that suppression at slot 126, the last of the three check-and-set pairs in this
        /// run.
        /// </summary>
        public static unsafe void SetSuppressLiquifyPendingEditDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[126](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads a selection vertex count at slot 127, kept apart from the stencil count at slot
        /// 93.
        /// </summary>
        public static unsafe int PolygonSelectionVerticesCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[127](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Writes the count at slot 128, the highest slot called in this file. A method appended
        /// after it on the native interface would take slot 129.
        /// </summary>
        public static unsafe void SetPolygonSelectionVerticesCount(global::WinRT.IObjectReference _obj, int count)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[128](ThisPtr, count));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
