/*
 * Reads and writes the analytics view data model's enum-valued properties through a native WinRT
 * interface pointer. Each method loads the object's vtable from ThisPtr and calls one slot with
 * the Stdcall convention. It turns a failing HRESULT into an exception, then keeps the wrapper
 * alive until the call has finished. Getters pass the address of a default-initialised local for
 * the native side to fill, and setters pass the enum by value. Only the view type and the nested
 * subcategory type have setters; the sub-event, subcategory, workflow and event types are
 * read-only here.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAnalyticsViewDataModelPublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 is the first slot after the three IUnknown and three IInspectable methods, so
        /// these accessors take slots 6 to 13 in declaration order.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AnalyticsUIViewType get_UIViewType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AnalyticsUIViewType __retval = default;
            // If the HRESULT signals failure the call throws here, so KeepAlive and the return are
            // skipped and the default value is never handed back.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsUIViewType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // Without this, the wrapper could be finalised after ThisPtr was read and release the
            // native object while the call was still using it.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_UIViewType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsUIViewType value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The enum travels by value in its underlying integer form, so its type must match the
            // native declaration exactly.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsUIViewType, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType get_NestedSubCategoryType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_NestedSubCategoryType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// This value has no paired setter slot, so slots 10 to 13 are four consecutive getters.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AnalyticsSubEventType get_SubEventType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AnalyticsSubEventType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubEventType*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::gemini_uwp_bridge.AnalyticsSubcategoryType get_SubCategoryType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AnalyticsSubcategoryType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubcategoryType*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::gemini_uwp_bridge.AnalyticsWorkflowType get_WorkflowType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AnalyticsWorkflowType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsWorkflowType*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::gemini_uwp_bridge.AnalyticsEventType get_EventType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AnalyticsEventType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsEventType*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
