/*
 * Converts five gemini_uwp_bridge classes and two parameterless delegate types between their
 * managed objects and the raw COM pointers that WinRT interop passes across the native boundary.
 * Each struct holds no data and groups static helpers. Every helper routes to the WinRT library's
 * MarshalInspectable and MarshalInterfaceHelper, and each struct keeps one fixed GUID that its two
 * marshaler factories share. The delegate classes add two paths: CreateRcw wraps a native delegate
 * pointer in a managed delegate, and Do_Abi_Invoke lets native code run a managed delegate and get
 * back an HRESULT. Marshalers and detached pointers made here are released by the Dispose method
 * of the same type that matches how they were made.
 */
#pragma warning disable 169
#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 8305
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::WinRT;

    /// <summary>
    /// Has no instance fields, only static conversions for the projected ColorSwatch class. The
    /// attribute hides it from IntelliSense listings.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorSwatch
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorSwatch obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorSwatch>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid("0D2285FF-FD71-3F6A-A7FC-7F419B4A09E9"), true) : null;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorSwatch obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("0D2285FF-FD71-3F6A-A7FC-7F419B4A09E9"), true);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorSwatch FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ColorSwatch.FromAbi(thisPtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ColorSwatch obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatch>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorSwatch[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatch>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatch>.GetAbiArray(box);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorSwatch[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatch>.FromAbiArray(box, FromAbi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorSwatch[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatch>.FromManagedArray(array, (o) => FromManaged(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatch>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatch>.DisposeMarshalerArray(array);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Same helper set as ColorSwatch. Only the projected type and the GUID differ, and that GUID
    /// must stay identical in CreateMarshaler and CreateMarshaler2.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorSwatchPosition
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorSwatchPosition obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorSwatchPosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid("ADF33A73-0C4B-374A-9EAA-8CB437F6CAE7"), true) : null;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorSwatchPosition obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("ADF33A73-0C4B-374A-9EAA-8CB437F6CAE7"), true);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorSwatchPosition FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ColorSwatchPosition.FromAbi(thisPtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ColorSwatchPosition obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatchPosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorSwatchPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatchPosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatchPosition>.GetAbiArray(box);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorSwatchPosition[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatchPosition>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Example: for an array of three positions whose middle entry is null, the result has
        /// length 3, with a zero pointer in the middle slot and detached references in the other
        /// two.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorSwatchPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatchPosition>.FromManagedArray(array, (o) => FromManaged(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatchPosition>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorSwatchPosition>.DisposeMarshalerArray(array);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for the projected ColorTheme class, with the same null rules and dispose
    /// pairing as ColorSwatch under this type's own GUID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorTheme
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorTheme obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorTheme>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid("25A878D0-A630-372D-99BD-AA4BBF09C385"), true) : null;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorTheme obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("25A878D0-A630-372D-99BD-AA4BBF09C385"), true);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorTheme FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ColorTheme.FromAbi(thisPtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ColorTheme obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorTheme>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorTheme[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorTheme>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorTheme>.GetAbiArray(box);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorTheme[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorTheme>.FromAbiArray(box, FromAbi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorTheme[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorTheme>.FromManagedArray(array, (o) => FromManaged(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorTheme>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorTheme>.DisposeMarshalerArray(array);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for the projected ColorThemePosition class. They follow the same shape as
    /// ColorSwatchPosition but use a different GUID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorThemePosition
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorThemePosition obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorThemePosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid("DC255450-B446-337D-93D6-D039DBEEE2F8"), true) : null;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorThemePosition obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("DC255450-B446-337D-93D6-D039DBEEE2F8"), true);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorThemePosition FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ColorThemePosition.FromAbi(thisPtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ColorThemePosition obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorThemePosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorThemePosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorThemePosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorThemePosition>.GetAbiArray(box);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorThemePosition[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorThemePosition>.FromAbiArray(box, FromAbi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorThemePosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorThemePosition>.FromManagedArray(array, (o) => FromManaged(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorThemePosition>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorThemePosition>.DisposeMarshalerArray(array);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Marshaling helpers for the projected ColorValueBridge class. The null handling and dispose
    /// pairs are the same as for the other structs, under this type's GUID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorValueBridge
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorValueBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorValueBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid("06FE7B46-53AC-365A-8BD8-0AFB49ABEB6A"), true) : null;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorValueBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid("06FE7B46-53AC-365A-8BD8-0AFB49ABEB6A"), true);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorValueBridge FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ColorValueBridge.FromAbi(thisPtr);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ColorValueBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorValueBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorValueBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorValueBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorValueBridge>.GetAbiArray(box);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ColorValueBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorValueBridge>.FromAbiArray(box, FromAbi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorValueBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorValueBridge>.FromManagedArray(array, (o) => FromManaged(o));
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorValueBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorValueBridge>.DisposeMarshalerArray(array);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    public static partial class ContextStatusHandler
    {
        /// <summary>
        /// Delegate vtable of type IDelegateVftbl. Because it is readonly static, it can be
        /// assigned only in a static initializer or in the static constructor of this partial
        /// class.
        /// </summary>
        readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;

        /// <summary>
        /// Public raw-pointer field that sits beside the vtable. Because it is static readonly, its
        /// value is fixed once type initialization finishes.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Wraps a managed delegate for native use through MarshalDelegate under this handler's
        /// GUID, and returns null for a null delegate. The same GUID appears in CreateMarshaler2
        /// and CreateRcw, and all three must agree.
        /// </summary>
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ContextStatusHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid("9605AD7C-0604-3F3F-A523-D7748BFCB0D2"), true) : null;
        /// <summary>
        /// Has no null check; FromManaged calls it directly, so a null delegate is handed straight
        /// to MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ContextStatusHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid("9605AD7C-0604-3F3F-A523-D7748BFCB0D2"), true);

        /// <summary>
        /// Unlike the struct helpers, it has no null guard of its own and leaves everything to
        /// MarshalInterfaceHelper.
        /// </summary>
        public unsafe static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ContextStatusHandler>.GetAbi(value);

        /// <summary>
        /// Turns a native delegate pointer into a managed ContextStatusHandler through
        /// MarshalDelegate, while CreateRcw below always builds a new wrapper.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.ContextStatusHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ContextStatusHandler>(nativeDelegate);
        /// <summary>
        /// Gets an IDelegateVftbl object reference for ptr under the handler's GUID, wraps it in a
        /// NativeDelegateWrapper, and binds the new delegate to that wrapper's Invoke. Invoking the
        /// managed delegate therefore calls the wrapper that was given the native reference.
        /// </summary>
        public static global::gemini_uwp_bridge.ContextStatusHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ContextStatusHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("9605AD7C-0604-3F3F-A523-D7748BFCB0D2"))).Invoke);
        /// <summary>
        /// Returns a detached pointer that the caller owns and releases with DisposeAbi.
        /// </summary>
        public unsafe static nint FromManaged(global::gemini_uwp_bridge.ContextStatusHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ContextStatusHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a pointer returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ContextStatusHandler>.DisposeAbi(abi);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall means this can be called only from native code through
        /// a function pointer, never directly from managed code. The int result is the HRESULT that
        /// the native caller receives.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr)
        {
            // An exception must not escape a method marked UnmanagedCallersOnly, because the
            // runtime cannot unwind it into native frames; the catch turns any exception into an
            // error code instead.
            try
            {
                // FindObject maps the native thisPtr back to its managed ContextStatusHandler, and
                // the handler then runs with no arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ContextStatusHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info before the code is returned, so the native
                // side can read more than the bare HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Maps the exception to the failing HRESULT that is sent back to the caller.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, and it is reported only when the handler ran without throwing.
            return 0;
        }
    }

    public static partial class CrashReporterErrorDialogHandler
    {
        /// <summary>
        /// Vtable field for CrashReporterErrorDialogHandler. Like the one in ContextStatusHandler,
        /// it can be assigned only during static initialization.
        /// </summary>
        readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;

        /// <summary>
        /// Raw-pointer field that pairs with the vtable above and cannot change after type
        /// initialization.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Same pattern as ContextStatusHandler, under this handler's own GUID; a null delegate
        /// gives a null reference.
        /// </summary>
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CrashReporterErrorDialogHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid("35F82391-05BC-3439-B203-30544929ED87"), true) : null;
        /// <summary>
        /// The GUID here must match the ones in CreateMarshaler and CreateRcw.
        /// </summary>
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CrashReporterErrorDialogHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid("35F82391-05BC-3439-B203-30544929ED87"), true);

        /// <summary>
        /// Returns the native pointer held by a reference from CreateMarshaler.
        /// </summary>
        public unsafe static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>.GetAbi(value);

        /// <summary>
        /// Converts a native pointer back into the managed handler through MarshalDelegate.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.CrashReporterErrorDialogHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>(nativeDelegate);
        /// <summary>
        /// Builds a fresh managed delegate whose Invoke forwards through a NativeDelegateWrapper,
        /// which holds the IDelegateVftbl reference obtained for ptr.
        /// </summary>
        public static global::gemini_uwp_bridge.CrashReporterErrorDialogHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.CrashReporterErrorDialogHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("35F82391-05BC-3439-B203-30544929ED87"))).Invoke);
        /// <summary>
        /// The detached pointer belongs to the caller until DisposeAbi releases it.
        /// </summary>
        public unsafe static nint FromManaged(global::gemini_uwp_bridge.CrashReporterErrorDialogHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        /// <summary>
        /// Counterpart of CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart of FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native-only entry point for running the managed dialog handler; it reports the outcome
        /// as an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr)
        {
            // Every exception thrown by the handler is caught here, so none reaches the native
            // caller.
            try
            {
                // Resolves thisPtr to the managed CrashReporterErrorDialogHandler and runs it with
                // no arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Stores the exception's details for the native side before the code is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the HRESULT derived from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success code, returned only when Invoke completed without throwing.
            return 0;
        }
    }
}
