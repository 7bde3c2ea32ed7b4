/*
 * Carries projected delegates, runtime objects and one struct across the Windows Runtime ABI
 * boundary in both directions. Each delegate class turns a managed delegate into a native delegate
 * object keyed by its IID from InterfaceIIDs. CreateRcw wraps a native delegate pointer in a
 * managed delegate through NativeDelegateWrapper. Do_Abi_Invoke is the entry point native code
 * calls; it finds the managed target and converts each argument before invoking it. The bridge
 * structs hand runtime objects to MarshalInspectable and MarshalInterfaceHelper, and
 * KeyboardShortcutDefinition mirrors a managed struct whose two strings travel as string handles.
 * Every CreateMarshaler or FromManaged result must be released through the matching Dispose
 * method.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::WinRT;
using global::WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("91AB3BAE-57C1-3E49-B146-C155F44AC73E")]
    public static partial class KeyActionEvent
    {
        /// <summary>
        /// Marshaling for the parameterless KeyActionEvent delegate. This field holds the delegate
        /// vtable layout native callers use to reach the managed delegate, and
        /// AbiToProjectionVftablePtr holds its address.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate instead of building a marshaler, so callers can pass
        /// the result straight to GetAbi or DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.KeyActionEvent managedDelegate)
        {
            if (managedDelegate is not null)
            {
                // The final true argument is passed unchanged to MarshalDelegate along with the
                // KeyActionEvent IID, so the native object answers for that interface.
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyActionEvent, true);
            }
            return null;
        }

        /// <summary>
        /// Unlike CreateMarshaler, this has no null check here and forwards the delegate as given.
        /// The value-type result is what FromManaged detaches.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.KeyActionEvent managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyActionEvent, true);
        }

        /// <summary>
        /// Reads the raw native pointer out of a marshaler made by CreateMarshaler. The pointer is
        /// only borrowed and stays valid while that marshaler is alive.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyActionEvent>.GetAbi(value);
        }

        /// <summary>
        /// Turns a native delegate pointer into a managed KeyActionEvent, which may be an existing
        /// managed delegate or a new wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.KeyActionEvent FromAbi(IntPtr nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.KeyActionEvent>(nativeDelegate);
        }

        /// <summary>
        /// Wraps a native delegate pointer: the object reference is requested for the
        /// KeyActionEvent IID, and the new managed delegate's Invoke forwards each call to native
        /// code.
        /// </summary>
        public static global::gemini_uwp_bridge.KeyActionEvent CreateRcw(global::System.IntPtr ptr)
        {
            return new global::gemini_uwp_bridge.KeyActionEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyActionEvent)).Invoke);
        }

        /// <summary>
        /// Detach hands the reference to the caller, who then owns it and must release it through
        /// DisposeAbi. This differs from GetAbi, which only borrows.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.KeyActionEvent managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        /// <summary>
        /// Releases a marshaler made by CreateMarshaler. Call it once, after native code no longer
        /// needs the borrowed pointer.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyActionEvent>.DisposeMarshaler(value);
        }

        /// <summary>
        /// Releases a pointer the caller owns, such as the result of FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyActionEvent>.DisposeAbi(abi);
        }

        /// <summary>
        /// Only native code can call this, as a function pointer with the stdcall convention, so no
        /// exception may escape it. Any exception is recorded as error info and turned into an
        /// HRESULT. Returning 0 means success.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // Looks up the managed delegate that thisPtr stands for and runs it. The delegate
                // takes no arguments, so nothing needs converting.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.KeyActionEvent>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is stored before the HRESULT is computed, so the native caller can
                // read details about the failure that just happened.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("796922EB-930F-3972-B82E-4E7F1AAB6642")]
    public static partial class KeyAlertEvent
    {
        /// <summary>
        /// Marshaling for KeyAlertEvent, which works like KeyActionEvent but invokes with one
        /// KeyAlertBridge argument. This field is its delegate vtable, and
        /// AbiToProjectionVftablePtr is that vtable's address.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate gives a null marshaler. A non-null one is wrapped under the
        /// KeyAlertEvent IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.KeyAlertEvent managedDelegate)
        {
            if (managedDelegate is not null)
            {
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyAlertEvent, true);
            }
            return null;
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.KeyAlertEvent managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyAlertEvent, true);
        }

        /// <summary>
        /// The pointer is borrowed from the marshaler and must not be released separately.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyAlertEvent>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.KeyAlertEvent FromAbi(IntPtr nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.KeyAlertEvent>(nativeDelegate);
        }

        /// <summary>
        /// The managed delegate's Invoke forwards to native code through the object reference
        /// acquired for the KeyAlertEvent IID.
        /// </summary>
        public static global::gemini_uwp_bridge.KeyAlertEvent CreateRcw(global::System.IntPtr ptr)
        {
            return new global::gemini_uwp_bridge.KeyAlertEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyAlertEvent)).Invoke);
        }

        /// <summary>
        /// The caller owns the detached pointer and releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.KeyAlertEvent managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyAlertEvent>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyAlertEvent>.DisposeAbi(abi);
        }

        /// <summary>
        /// The alert argument comes in by value and is passed on with no conversion. The other
        /// invokers convert their pointer arguments through bridge FromAbi methods.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.KeyAlertBridge alert)
        {
            try
            {
                // Whatever the managed handler throws is caught below and becomes the returned
                // HRESULT.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.KeyAlertEvent>(thisPtr).Invoke(alert);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("B356654E-C706-39DA-BD85-1A5A2DDEBAAC")]
    public static partial class KeyErrorEvent
    {
        /// <summary>
        /// Marshaling for KeyErrorEvent, whose single argument crosses as a pointer and is rebuilt
        /// by ErrorBridge.FromAbi. This field is its delegate vtable, and AbiToProjectionVftablePtr
        /// is that vtable's address.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate. Otherwise it creates a marshaler bound to the
        /// KeyErrorEvent IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.KeyErrorEvent managedDelegate)
        {
            if (managedDelegate is not null)
            {
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyErrorEvent, true);
            }
            return null;
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.KeyErrorEvent managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyErrorEvent, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyErrorEvent>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.KeyErrorEvent FromAbi(IntPtr nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.KeyErrorEvent>(nativeDelegate);
        }

        /// <summary>
        /// Builds the managed side of a native KeyErrorEvent. Calling it passes the managed
        /// argument back out through the native delegate.
        /// </summary>
        public static global::gemini_uwp_bridge.KeyErrorEvent CreateRcw(global::System.IntPtr ptr)
        {
            return new global::gemini_uwp_bridge.KeyErrorEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.KeyErrorEvent)).Invoke);
        }

        /// <summary>
        /// Ownership of the detached reference passes to the caller, to be freed with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.KeyErrorEvent managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyErrorEvent>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyErrorEvent>.DisposeAbi(abi);
        }

        /// <summary>
        /// The error argument is a native pointer. It is converted before the handler runs, so a
        /// failure inside that conversion is also caught and reported as an HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr error)
        {
            try
            {
                // ErrorBridge.FromAbi runs first, and the managed delegate is invoked only if that
                // conversion succeeds.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.KeyErrorEvent>(thisPtr).Invoke(ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }

    /// <summary>
    /// Marshals KeyProcessorBridge runtime objects as inspectable interface pointers under the
    /// __IKeyProcessorBridgePublicNonVirtuals IID, both singly and in arrays.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct KeyProcessorBridge
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.KeyProcessorBridge obj)
        {
            // A null object yields a null reference. A non-null one is marshaled with the typed
            // MarshalInspectable and the IUnknown vtable layout.
            return obj is null ? null : MarshalInspectable<global::gemini_uwp_bridge.KeyProcessorBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IKeyProcessorBridgePublicNonVirtuals, true);
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.KeyProcessorBridge obj)
        {
            // Uses MarshalInspectable over object with the same IID, producing the value-type
            // reference that FromManaged and CreateMarshalerArray detach or collect.
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IKeyProcessorBridgePublicNonVirtuals, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            // Guards null explicitly, so a null marshaler from CreateMarshaler maps to
            // IntPtr.Zero.
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.KeyProcessorBridge FromAbi(IntPtr thisPtr)
        {
            // Delegates to the projected class's own FromAbi, which decides how a native pointer
            // becomes a managed KeyProcessorBridge.
            return global::gemini_uwp_bridge.KeyProcessorBridge.FromAbi(thisPtr);
        }

        /// <summary>
        /// A null object maps to IntPtr.Zero. Otherwise the detached pointer is owned by the caller
        /// and is freed with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.KeyProcessorBridge obj)
        {
            if (obj is not null)
            {
                return CreateMarshaler2(obj).Detach();
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Each element goes through CreateMarshaler2. The resulting MarshalerArray must later be
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyProcessorBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.KeyProcessorBridge[] array)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyProcessorBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        /// <summary>
        /// The box is expected to hold a MarshalerArray. The result gives the element count and the
        /// native buffer address.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyProcessorBridge>.GetAbiArray(box);
        }

        /// <summary>
        /// Rebuilds a managed array by passing each native element pointer to FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.KeyProcessorBridge[] FromAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyProcessorBridge>.FromAbiArray(box, FromAbi);
        }

        /// <summary>
        /// Each element goes through FromManaged, so null elements become IntPtr.Zero. The caller
        /// owns the returned buffer and frees it with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.KeyProcessorBridge[] array)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyProcessorBridge>.FromManagedArray(array, (o) => FromManaged(o));
        }

        /// <summary>
        /// Disposal goes through MarshalInspectable over object, matching how CreateMarshaler2
        /// built the reference.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyProcessorBridge>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyProcessorBridge>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        /// <summary>
        /// Releases a native array previously produced by FromManagedArray, including the element
        /// references it holds.
        /// </summary>
        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Marshals KeyboardShortcutBridge runtime objects as inspectable pointers under the
    /// __IKeyboardShortcutBridgePublicNonVirtuals IID, with the same null and ownership rules as
    /// KeyProcessorBridge.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct KeyboardShortcutBridge
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.KeyboardShortcutBridge obj)
        {
            // Null in gives null out. Otherwise this is a typed inspectable marshaler for the
            // KeyboardShortcutBridge interface.
            return obj is null ? null : MarshalInspectable<global::gemini_uwp_bridge.KeyboardShortcutBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IKeyboardShortcutBridgePublicNonVirtuals, true);
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.KeyboardShortcutBridge obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IKeyboardShortcutBridgePublicNonVirtuals, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            // A null reference gives IntPtr.Zero rather than reaching MarshalInterfaceHelper.
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.KeyboardShortcutBridge FromAbi(IntPtr thisPtr)
        {
            return global::gemini_uwp_bridge.KeyboardShortcutBridge.FromAbi(thisPtr);
        }

        /// <summary>
        /// For example, a null object returns IntPtr.Zero and allocates nothing, while a non-null
        /// object returns a new reference the caller must free.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.KeyboardShortcutBridge obj)
        {
            if (obj is not null)
            {
                return CreateMarshaler2(obj).Detach();
            }
            return IntPtr.Zero;
        }

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyboardShortcutBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.KeyboardShortcutBridge[] array)
        {
            // Builds one reference per element via CreateMarshaler2. Pair the result with
            // DisposeMarshalerArray.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyboardShortcutBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyboardShortcutBridge>.GetAbiArray(box);
        }

        /// <summary>
        /// Converts each native element pointer back into a managed object through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.KeyboardShortcutBridge[] FromAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyboardShortcutBridge>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.KeyboardShortcutBridge[] array)
        {
            // The returned length and data describe a buffer the caller owns, released with
            // DisposeAbiArray.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyboardShortcutBridge>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        /// <summary>
        /// Releases every element reference the MarshalerArray holds, along with the array.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyboardShortcutBridge>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.KeyboardShortcutBridge>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Native layout of KeyboardShortcutDefinition: the enum-like fields are copied as they are,
    /// and Description and Key are string handles. The field order sets the native layout, so
    /// reordering fields changes what native code reads.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct KeyboardShortcutDefinition
    {
        public global::gemini_uwp_bridge.KeyAction KeyAction;
        /// <summary>
        /// String handle for the description. Who owns it depends on the path: Marshaler,
        /// FromManaged or CopyManaged.
        /// </summary>
        public IntPtr Description;
        public IntPtr Key;
        public global::Windows.System.VirtualKeyModifiers Modifiers;

        /// <summary>
        /// Keeps the two string marshalers alive together with the native struct whose pointers
        /// borrow from them. __abi stays valid only until Dispose runs.
        /// </summary>
        public struct Marshaler
        {
            public MarshalString _Description;
            public MarshalString _Key;
            public KeyboardShortcutDefinition __abi;

            /// <summary>
            /// Frees both string marshalers, which leaves the pointers in __abi dangling. Stop
            /// using any struct taken from GetAbi or CopyAbi before calling this.
            /// </summary>
            public void Dispose()
            {
                global::WinRT.MarshalString.DisposeMarshaler(_Description);
                global::WinRT.MarshalString.DisposeMarshaler(_Key);
            }
        }

        /// <summary>
        /// Marshals Description before Key, then builds the native struct from their borrowed
        /// handles. If either step throws, the catch disposes what was created and rethrows the
        /// original exception.
        /// </summary>
        public static Marshaler CreateMarshaler(global::gemini_uwp_bridge.KeyboardShortcutDefinition arg)
        {
            // Starting from default means a failure partway through leaves the unset string
            // marshalers in their default state for Dispose.
            Marshaler __marshaler = default(Marshaler);
            try
            {
                __marshaler._Description = global::WinRT.MarshalString.CreateMarshaler((global::System.String)(arg.Description));
                __marshaler._Key = global::WinRT.MarshalString.CreateMarshaler((global::System.String)(arg.Key));
                __marshaler.__abi = new KeyboardShortcutDefinition
                {
                    KeyAction = arg.KeyAction,
                    Description = global::WinRT.MarshalString.GetAbi(__marshaler._Description),
                    Key = global::WinRT.MarshalString.GetAbi(__marshaler._Key),
                    Modifiers = arg.Modifiers
                };
                return __marshaler;
            }
            catch
            {
                __marshaler.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Returns a copy of the native struct. Its string pointers still belong to the marshaler.
        /// </summary>
        public static KeyboardShortcutDefinition GetAbi(Marshaler m)
        {
            return m.__abi;
        }

        /// <summary>
        /// Copies the native struct into a new managed value, creating managed strings from the
        /// handles. The handles are not released here.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.KeyboardShortcutDefinition FromAbi(KeyboardShortcutDefinition arg)
        {
            return new global::gemini_uwp_bridge.KeyboardShortcutDefinition
            {
                KeyAction = arg.KeyAction,
                Description = global::WinRT.MarshalString.FromAbi(arg.Description),
                Key = global::WinRT.MarshalString.FromAbi(arg.Key),
                Modifiers = arg.Modifiers
            };
        }

        /// <summary>
        /// Creates new string handles owned by the returned struct. Unlike GetAbi, the caller must
        /// release them with DisposeAbi.
        /// </summary>
        public static KeyboardShortcutDefinition FromManaged(global::gemini_uwp_bridge.KeyboardShortcutDefinition arg)
        {
            return new KeyboardShortcutDefinition
            {
                KeyAction = arg.KeyAction,
                Description = global::WinRT.MarshalString.FromManaged(arg.Description),
                Key = global::WinRT.MarshalString.FromManaged(arg.Key),
                Modifiers = arg.Modifiers
            };
        }

        /// <summary>
        /// Writes the marshaler's struct to dest, which must point to memory big enough for one
        /// KeyboardShortcutDefinition. The strings written there are still owned by the marshaler.
        /// </summary>
        public static void CopyAbi(Marshaler arg, IntPtr dest)
        {
            *(KeyboardShortcutDefinition*)dest.ToPointer() = GetAbi(arg);
        }

        /// <summary>
        /// Writes a struct that owns freshly created string handles. Whoever reads dest must free
        /// them with DisposeAbi.
        /// </summary>
        public static void CopyManaged(global::gemini_uwp_bridge.KeyboardShortcutDefinition arg, IntPtr dest)
        {
            *(KeyboardShortcutDefinition*)dest.ToPointer() = FromManaged(arg);
        }

        public static void DisposeMarshaler(Marshaler m)
        {
            m.Dispose();
        }

        /// <summary>
        /// Frees only the two string handles, because KeyAction and Modifiers own no resources. Use
        /// this only on structs from FromManaged or CopyManaged, not on borrowed ones from GetAbi.
        /// </summary>
        public static void DisposeAbi(KeyboardShortcutDefinition abi)
        {
            global::WinRT.MarshalString.DisposeAbi(abi.Description);
            global::WinRT.MarshalString.DisposeAbi(abi.Key);
        }
    }

    /// <summary>
    /// Marshals LassoCommandsBridge runtime objects under the
    /// __ILassoCommandsBridgePublicNonVirtuals IID, following the same null, array and ownership
    /// rules as the other bridge structs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LassoCommandsBridge
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LassoCommandsBridge obj)
        {
            // Null gives null. Otherwise this is a typed inspectable marshaler using the IUnknown
            // vtable.
            return obj is null ? null : MarshalInspectable<global::gemini_uwp_bridge.LassoCommandsBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILassoCommandsBridgePublicNonVirtuals, true);
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LassoCommandsBridge obj)
        {
            return MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILassoCommandsBridgePublicNonVirtuals, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            // A null reference maps to IntPtr.Zero. Otherwise the pointer is borrowed from the
            // marshaler.
            return value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.LassoCommandsBridge FromAbi(IntPtr thisPtr)
        {
            return global::gemini_uwp_bridge.LassoCommandsBridge.FromAbi(thisPtr);
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.LassoCommandsBridge obj)
        {
            // Only non-null objects are detached into a caller-owned pointer. Null returns
            // IntPtr.Zero.
            if (obj is not null)
            {
                return CreateMarshaler2(obj).Detach();
            }
            return IntPtr.Zero;
        }

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.LassoCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LassoCommandsBridge[] array)
        {
            // One CreateMarshaler2 result per element, kept by the MarshalerArray until
            // DisposeMarshalerArray runs.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.LassoCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.LassoCommandsBridge>.GetAbiArray(box);
        }

        public static global::gemini_uwp_bridge.LassoCommandsBridge[] FromAbiArray(object box)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.LassoCommandsBridge>.FromAbiArray(box, FromAbi);
        }

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LassoCommandsBridge[] array)
        {
            // Null elements become IntPtr.Zero through FromManaged. Release the buffer with
            // DisposeAbiArray.
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.LassoCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.LassoCommandsBridge>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.LassoCommandsBridge>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            // Releases a caller-owned pointer produced by FromManaged.
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.GuidAttribute("A20C7771-B364-310E-B8C8-59D53598FB8B")]
    public static partial class LaunchDesktopApplicationResponseHandlerAsync
    {
        /// <summary>
        /// Marshaling for LaunchDesktopApplicationResponseHandlerAsync, whose three arguments are a
        /// sender pointer, a one-byte success flag and an error pointer. This field is its delegate
        /// vtable, and AbiToProjectionVftablePtr is that vtable's address.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null handler gives a null marshaler. Otherwise the handler is wrapped under its IID
        /// from InterfaceIIDs.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync managedDelegate)
        {
            if (managedDelegate is not null)
            {
                return global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LaunchDesktopApplicationResponseHandlerAsync, true);
            }
            return null;
        }

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LaunchDesktopApplicationResponseHandlerAsync, true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>.GetAbi(value);
        }

        /// <summary>
        /// Accepts nint, the same type as IntPtr, and returns a managed handler for the native
        /// pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync FromAbi(nint nativeDelegate)
        {
            return global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync CreateRcw(nint ptr)
        {
            // The new managed handler's Invoke calls back into native code through the object
            // reference acquired for this delegate's IID.
            return new global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LaunchDesktopApplicationResponseHandlerAsync)).Invoke);
        }

        /// <summary>
        /// The detached pointer belongs to the caller and is freed through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync managedDelegate)
        {
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>.DisposeAbi(abi);
        }

        /// <summary>
        /// The success flag arrives as a single byte, and any nonzero value counts as true. For
        /// example, 1 becomes true and 0 becomes false.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, byte success, nint error)
        {
            try
            {
                // The sender converts through ShareToDesktopApplicationBridge.FromAbi, then the
                // flag, then the error through ErrorBridge.FromAbi, and the handler is invoked. An
                // exception from any of these conversions is caught below like one from the
                // handler.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>(thisPtr).Invoke(ShareToDesktopApplicationBridge.FromAbi(sender), success != 0, ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is recorded before the HRESULT is returned, so the native caller
                // can fetch its details.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
