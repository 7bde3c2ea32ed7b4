/*
 * Forwards reports to a native statics interface, one vtable slot per report from 6 to 24, with no
 * result beyond the HRESULT. Arguments come in three kinds, each with its own marshaling. Color
 * data objects are wrapped as references for the IColorData interface and released in finally.
 * Strings are pinned for the call so that a string handle can point at their characters. Enums,
 * doubles and flags go across by value, with flags sent as byte 1 or 0. A failing HRESULT becomes
 * an exception, and the finally blocks still release the color references.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IColorEventsBridgeStaticsMethods
    {
        public static unsafe void reportColorSampled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starting as default gives finally a definitely assigned value to dispose, even if
            // CreateMarshaler2 throws.
            global::WinRT.ObjectReferenceValue __color = default;
            try
            {
                // The IID from GuidGenerator makes the marshaler produce a pointer for the
                // IColorData interface itself, so the native slot receives the interface it
                // expects rather than a generic IInspectable.
                __color = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(color, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                // GetAbi reads the raw pointer out of the marshaler. The marshaler still owns that
                // pointer, which is why it is disposed only after the call, in finally.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__color)));
                // KeepAlive sits after the call and before finally, so _obj cannot be collected
                // while the native method uses ThisPtr.
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Runs whether the call succeeded or threw, so the reference taken for color is
                // not leaked.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__color);
            }
        }
        public static unsafe void reportColorSelected(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCat)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __color = default;
            try
            {
                __color = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(color, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                // The subcategory enum follows the color pointer by value, matching the parameter
                // order of native slot 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubcategoryType, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__color), subCat));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__color);
            }
        }
        public static unsafe void reportSavedColorTabClick(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType tab)
        {
            var ThisPtr = _obj.ThisPtr;
            // Enum-only reports hold no native resource, so there is no try block; the value goes
            // straight to slot 8.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubEventType, int>**)ThisPtr)[8](ThisPtr, tab));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportLibraryRender(global::WinRT.IObjectReference _obj, string libraryGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wraps libraryGuid so that the fixed statement can pin it. The string handle
            // from GetAbi points into the pinned characters and is usable only inside that block.
            global::WinRT.MarshalString.Pinnable __libraryGuid = new(libraryGuid);
            fixed (void* ___libraryGuid = __libraryGuid)
            {
                // The call and KeepAlive both stay inside fixed, so the string remains pinned
                // until the native method returns.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __libraryGuid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void reportLibraryClick(global::WinRT.IObjectReference _obj, string libraryGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __libraryGuid = new(libraryGuid);
            fixed (void* ___libraryGuid = __libraryGuid)
            {
                // Same pinned-string shape as reportLibraryRender; only the slot differs, 10 here.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __libraryGuid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void reportSwatchesRender(global::WinRT.IObjectReference _obj, string libraryGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __libraryGuid = new(libraryGuid);
            fixed (void* ___libraryGuid = __libraryGuid)
            {
                // The render reports for swatches, multi-color swatches and themes (slots 11 to
                // 13) share this single-string pattern and differ only in the slot index. A slot
                // mismatch is the main thing to check when editing them.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __libraryGuid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void reportMultiColorSwatchesRender(global::WinRT.IObjectReference _obj, string libraryGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __libraryGuid = new(libraryGuid);
            fixed (void* ___libraryGuid = __libraryGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __libraryGuid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void reportThemesRender(global::WinRT.IObjectReference _obj, string libraryGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __libraryGuid = new(libraryGuid);
            fixed (void* ___libraryGuid = __libraryGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __libraryGuid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void reportLibraryColorClick(global::WinRT.IObjectReference _obj, string libraryGuid, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.ColorLibraryElementType type)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __libraryGuid = new(libraryGuid);
            // Declared before try so that finally can see it, and assigned inside try so that a
            // failing marshaler creation still reaches finally.
            global::WinRT.ObjectReferenceValue __color = default;
            try
            {
                // The color marshaler is created before pinning, so if it throws, the fixed block
                // is never entered.
                __color = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(color, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                fixed (void* ___libraryGuid = __libraryGuid)
                {
                    // Arguments go in native order: the string handle, the color pointer, then the
                    // element type enum by value.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.ColorLibraryElementType, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __libraryGuid), global::WinRT.MarshalInspectable<object>.GetAbi(__color), type));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Disposes only the color reference; the pinned string needs no release beyond
                // leaving the fixed block.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__color);
            }
        }
        public static unsafe void reportLibraryBackButtonClick(global::WinRT.IObjectReference _obj, string libraryGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __libraryGuid = new(libraryGuid);
            fixed (void* ___libraryGuid = __libraryGuid)
            {
                // Slot 15 repeats the pinned single-string pattern, and the pin lasts until the
                // closing brace of fixed.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __libraryGuid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void reportAddRecentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __color = default;
            try
            {
                // The recent-color reports at slots 16 and 17 marshal color exactly as
                // reportColorSampled does.
                __color = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(color, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__color)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__color);
            }
        }
        public static unsafe void reportSelectRecentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __color = default;
            try
            {
                __color = global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.CreateMarshaler2(color, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData)));
                // Differs from reportAddRecentColor only in the slot index; both hold the color
                // reference until finally.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__color)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__color);
            }
        }
        public static unsafe void reportExpandCollapseSection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType subType, bool didExpand)
        {
            var ThisPtr = _obj.ThisPtr;
            // didExpand becomes byte 1 for true and 0 for false, and follows subType in the
            // argument list.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubEventType, byte, int>**)ThisPtr)[18](ThisPtr, subType, (byte)(didExpand ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportOpacityChanged(global::WinRT.IObjectReference _obj, double opacity)
        {
            var ThisPtr = _obj.ThisPtr;
            // opacity is passed as the raw double with no clamping; for example, 1.5 reaches the
            // native side as 1.5.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[19](ThisPtr, opacity));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportColorSliderModeChanged(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            var ThisPtr = _obj.ThisPtr;
            // Like reportSavedColorTabClick, this sends a single enum by value and has nothing to
            // release.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubEventType, int>**)ThisPtr)[20](ThisPtr, subEventType));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportColorSliderValuesChanged(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType, double value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Two differently typed enums and a double go by value in this order, so swapping the
            // two enums would not compile.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubcategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType, double, int>**)ThisPtr)[21](ThisPtr, subCategoryType, subEventType, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportColorInputClicked(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            var ThisPtr = _obj.ThisPtr;
            // Takes the same two enums as reportColorSliderValuesChanged, without the double, at
            // slot 22.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubcategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType, int>**)ThisPtr)[22](ThisPtr, subCategoryType, subEventType));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportColorChipClicked(global::WinRT.IObjectReference _obj, string chipType)
        {
            var ThisPtr = _obj.ThisPtr;
            // chipType is pinned like the library guids, and its text is forwarded as is, with no
            // check here.
            global::WinRT.MarshalString.Pinnable __chipType = new(chipType);
            fixed (void* ___chipType = __chipType)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __chipType)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void reportColorMarginChanged(global::WinRT.IObjectReference _obj, double value)
        {
            var ThisPtr = _obj.ThisPtr;
            // value goes to slot 24 unchanged. Like reportOpacityChanged, this needs no try or
            // pinning because it holds no native resource.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[24](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
