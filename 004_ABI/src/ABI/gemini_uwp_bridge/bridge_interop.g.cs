#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0649 // unassigned field
#nullable enable

namespace ABI.gemini_uwp_bridge
{
    public static partial class StencilChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilChangedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, global::gemini_uwp_bridge.StencilType, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilChangedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilChangedHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilChangedHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilChangedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilChangedHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilChangedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilChangedHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilChangedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilChangedHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilChangedHandler(new global::ABI.gemini_uwp_bridge.StencilChangedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilChangedHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilChangedHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilChangedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilChangedHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, global::gemini_uwp_bridge.StencilType stencilType)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilChangedHandler>(thisPtr).Invoke(stencilType);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct StencilCommandsBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilCommandsBridge obj) =>
            obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StencilCommandsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilCommandsBridgePublicNonVirtuals) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilCommandsBridge obj) =>
           global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilCommandsBridgePublicNonVirtuals);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (nint)0;

        public static global::gemini_uwp_bridge.StencilCommandsBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.StencilCommandsBridge.FromAbi(thisPtr);

        public static nint FromManaged(global::gemini_uwp_bridge.StencilCommandsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : (nint)0;

        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.StencilCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilCommandsBridge>.GetAbiArray(box);

        public static global::gemini_uwp_bridge.StencilCommandsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilCommandsBridge>.FromAbiArray(box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.StencilCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilCommandsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilCommandsBridge>.DisposeMarshalerArray(array);

        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    public static partial class StencilConstrainedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilConstrainedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, byte, byte, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilConstrainedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilConstrainedHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilConstrainedHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilConstrainedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilConstrainedHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilConstrainedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilConstrainedHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilConstrainedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilConstrainedHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilConstrainedHandler(new global::ABI.gemini_uwp_bridge.StencilConstrainedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilConstrainedHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilConstrainedHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilConstrainedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilConstrainedHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, byte isXDirection, byte constrained)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilConstrainedHandler>(thisPtr).Invoke(isXDirection != 0, constrained != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    public static partial class StencilDrawingModeChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilDrawingModeChangedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, byte, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilDrawingModeChangedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilDrawingModeChangedHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilDrawingModeChangedHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilDrawingModeChangedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilDrawingModeChangedHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilDrawingModeChangedHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilDrawingModeChangedHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilDrawingModeChangedHandler(new global::ABI.gemini_uwp_bridge.StencilDrawingModeChangedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilDrawingModeChangedHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilDrawingModeChangedHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, byte stencilEditMode)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>(thisPtr).Invoke(stencilEditMode != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    public static partial class StencilEditOptionsVisibilityHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilEditOptionsVisibilityHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, byte, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilEditOptionsVisibilityHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilEditOptionsVisibilityHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilEditOptionsVisibilityHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler(new global::ABI.gemini_uwp_bridge.StencilEditOptionsVisibilityHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilEditOptionsVisibilityHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, byte showStencilEditOptions)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>(thisPtr).Invoke(showStencilEditOptions != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    public static partial class StencilPerspectiveTransformChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilPerspectiveTransformChangedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilPerspectiveTransformChangedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilPerspectiveTransformChangedHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilPerspectiveTransformChangedHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler(new global::ABI.gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilPerspectiveTransformChangedHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    public static partial class StencilProjectionChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilProjectionChangedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, byte, double, double, double, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilProjectionChangedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilProjectionChangedHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilProjectionChangedHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilProjectionChangedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilProjectionChangedHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilProjectionChangedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilProjectionChangedHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilProjectionChangedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilProjectionChangedHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilProjectionChangedHandler(new global::ABI.gemini_uwp_bridge.StencilProjectionChangedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilProjectionChangedHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilProjectionChangedHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilProjectionChangedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilProjectionChangedHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, byte projectingStroke, double projectedPointXCoordinate, double projectedPointYCoordinate, double projectedLength)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilProjectionChangedHandler>(thisPtr).Invoke(projectingStroke != 0, projectedPointXCoordinate, projectedPointYCoordinate, projectedLength);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    public static partial class StencilScaleFromCenterHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilScaleFromCenterHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, byte, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilScaleFromCenterHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilScaleFromCenterHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilScaleFromCenterHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilScaleFromCenterHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilScaleFromCenterHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilScaleFromCenterHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilScaleFromCenterHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilScaleFromCenterHandler(new global::ABI.gemini_uwp_bridge.StencilScaleFromCenterHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilScaleFromCenterHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilScaleFromCenterHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, byte constrained)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>(thisPtr).Invoke(constrained != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    public static partial class StencilTransformLimitReachedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe nint AbiToProjectionVftablePtr;
        static unsafe StencilTransformLimitReachedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.ComWrappersSupport.IUnknownVftbl,
                Invoke = (nint)(delegate* unmanaged[Stdcall]<nint, byte, byte, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (void**)global::System.Runtime.InteropServices.Marshal.AllocCoTaskMem(sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(global::WinRT.Interop.IDelegateVftbl*)nativeVftbl = AbiToProjectionVftable;
            nint thisPtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(StencilTransformLimitReachedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *(void**)thisPtr = nativeVftbl;
            AbiToProjectionVftablePtr = thisPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilTransformLimitReachedHandler managedDelegate)
        {
            if (managedDelegate is null)
            {
                return null;
            }
            return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilTransformLimitReachedHandler);
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilTransformLimitReachedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilTransformLimitReachedHandler);
        }

        public static nint GetAbi(global::WinRT.IObjectReference value)
        {
            return global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.StencilTransformLimitReachedHandler FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.StencilTransformLimitReachedHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilTransformLimitReachedHandler(new global::ABI.gemini_uwp_bridge.StencilTransformLimitReachedHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilTransformLimitReachedHandler)).Invoke);
        }

        public static nint FromManaged(global::gemini_uwp_bridge.StencilTransformLimitReachedHandler managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>.DisposeAbi(abi);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, byte maxLimitReached, byte minLimitReached)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>(thisPtr).Invoke(maxLimitReached != 0, minLimitReached != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
