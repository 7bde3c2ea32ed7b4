/*
 * Lets four managed bridge classes cross the WinRT boundary as inspectable COM pointers, and keeps
 * per-object event sources for five events of DocumentSymmetryBridge. BridgeGuids computes each
 * type's interface ID once. Each marshaler struct passes that ID to WinRT.MarshalInspectable
 * whenever it creates a native reference. Calls come in pairs: CreateMarshaler, CreateMarshaler2
 * or FromManaged produce a native reference, and the Dispose method of matching shape releases it.
 * The array forms apply the same rules element by element. The event helper class lazily builds
 * one weak table per event and caches one event source per managed object, so repeated add and
 * remove calls reach the same native registration.
 */
using System;
using System.Runtime.CompilerServices;

#pragma warning disable 0169 // The field '...' is never used
#pragma warning disable 0649 // The field is never assigned to, and will always have its default value `null`
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Holds the interface ID for each of the four bridge types. Every marshaler below looks its ID
    /// up here instead of computing it on each call.
    /// </summary>
    internal static class BridgeGuids
    {
        /// <summary>
        /// These fields are static readonly, so CreateIID runs once per type, when BridgeGuids is
        /// first touched. It derives the ID from the projected type itself. Marshaling passes this
        /// ID as the interface to request from the object, so it has to match the interface the
        /// native side implements.
        /// </summary>
        public static readonly Guid CAIEventsConfig = global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.CAIEventsConfig));
        public static readonly Guid DocumentSymmetryBridge = global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge));
        public static readonly Guid HistoryStateBridge = global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.HistoryStateBridge));
        public static readonly Guid SymmetryCommandsBridge = global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.SymmetryCommandsBridge));
    }

    /// <summary>
    /// A static-only holder with no fields, grouping the marshaling entry points for the
    /// CAIEventsConfig class. EditorBrowsable Never hides it from IntelliSense. Each create or
    /// FromManaged call is matched by the Dispose method of the same shape.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CAIEventsConfig
    {
        /// <summary>
        /// Null input yields a null reference rather than an exception. With unwrapObject: true, an
        /// object that already wraps a native WinRT object hands back that native object instead of
        /// being wrapped a second time.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CAIEventsConfig obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CAIEventsConfig>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, BridgeGuids.CAIEventsConfig, unwrapObject: true) : null;
        /// <summary>
        /// A lighter form that returns an ObjectReferenceValue struct. It has no null check of its
        /// own, and FromManaged tests for null before calling it.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CAIEventsConfig obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, BridgeGuids.CAIEventsConfig, unwrapObject: true);
        /// <summary>
        /// A null marshaler maps to a zero pointer, so a null object crosses the boundary as a null
        /// interface pointer.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Delegates to the projected class's own FromAbi to turn a native pointer back into a
        /// managed object. FromAbiArray reuses it for each element.
        /// </summary>
        public static global::gemini_uwp_bridge.CAIEventsConfig FromAbi(nint thisPtr) => global::gemini_uwp_bridge.CAIEventsConfig.FromAbi(thisPtr);

        /// <summary>
        /// Detach moves the reference out of the ObjectReferenceValue, so the caller owns the
        /// returned pointer and releases it with DisposeAbi. Null input gives zero without creating
        /// anything.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.CAIEventsConfig obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2. The resulting array is
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CAIEventsConfig>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.CAIEventsConfig[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CAIEventsConfig>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and the data pointer out of a box that holds a native array of
        /// CAIEventsConfig pointers.
        /// </summary>
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CAIEventsConfig>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back through FromAbi, so each entry follows the same rules
        /// as the single-object path.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CAIEventsConfig[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CAIEventsConfig>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so every slot carries its own owned reference.
        /// DisposeAbiArray is the matching release.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.CAIEventsConfig[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CAIEventsConfig>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// The release methods are typed on object rather than CAIEventsConfig, so one release path
        /// serves every bridge type.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CAIEventsConfig>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CAIEventsConfig>.DisposeMarshalerArray(array);
        /// <summary>
        /// The counterpart of FromManaged. It releases the reference that Detach handed out.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// The counterpart of FromManagedArray for a whole box of owned pointers.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Follows the same pattern as CAIEventsConfig and differs only in the projected type and the
    /// ID taken from BridgeGuids. A change to one of the four structs needs the same change in the
    /// others.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DocumentSymmetryBridge
    {
        /// <summary>
        /// Requests the DocumentSymmetryBridge interface ID, so the native pointer handed out is
        /// for that interface and not for IInspectable alone.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DocumentSymmetryBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentSymmetryBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, BridgeGuids.DocumentSymmetryBridge, unwrapObject: true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DocumentSymmetryBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, BridgeGuids.DocumentSymmetryBridge, unwrapObject: true);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.DocumentSymmetryBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.DocumentSymmetryBridge.FromAbi(thisPtr);

        /// <summary>
        /// As with CAIEventsConfig, the caller owns the detached pointer and pairs it with
        /// DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.DocumentSymmetryBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentSymmetryBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DocumentSymmetryBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentSymmetryBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentSymmetryBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.DocumentSymmetryBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentSymmetryBridge>.FromAbiArray(box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.DocumentSymmetryBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentSymmetryBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentSymmetryBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentSymmetryBridge>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Follows the same marshaling pattern, keyed to the HistoryStateBridge ID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct HistoryStateBridge
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HistoryStateBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.HistoryStateBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, BridgeGuids.HistoryStateBridge, unwrapObject: true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HistoryStateBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, BridgeGuids.HistoryStateBridge, unwrapObject: true);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.HistoryStateBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.HistoryStateBridge.FromAbi(thisPtr);

        /// <summary>
        /// Zero for null input. Otherwise the caller owns the pointer until DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.HistoryStateBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HistoryStateBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.HistoryStateBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HistoryStateBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HistoryStateBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.HistoryStateBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HistoryStateBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element gets its own owned reference, released together through DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.HistoryStateBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HistoryStateBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HistoryStateBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HistoryStateBridge>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    /// <summary>
    /// Follows the same marshaling pattern, keyed to the SymmetryCommandsBridge ID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SymmetryCommandsBridge
    {
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SymmetryCommandsBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SymmetryCommandsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, BridgeGuids.SymmetryCommandsBridge, unwrapObject: true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SymmetryCommandsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, BridgeGuids.SymmetryCommandsBridge, unwrapObject: true);
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.SymmetryCommandsBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.SymmetryCommandsBridge.FromAbi(thisPtr);

        /// <summary>
        /// Zero for null input. Otherwise the caller owns the pointer until DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.SymmetryCommandsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SymmetryCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.SymmetryCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SymmetryCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SymmetryCommandsBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.SymmetryCommandsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SymmetryCommandsBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element gets its own owned reference, released together through DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.SymmetryCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SymmetryCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SymmetryCommandsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SymmetryCommandsBridge>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }

    internal static partial class __IDocumentSymmetryBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// There is one lazily created table per event, keyed by the managed object that exposes
        /// the event. ConditionalWeakTable holds its keys weakly, so a cached event source is
        /// dropped once its object is collected rather than keeping that object alive. The field is
        /// volatile so that a table published by another thread's CompareExchange is seen by
        /// readers here.
        /// </summary>
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::Windows.Foundation.Point>>> _HandleChanged_ = null;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::Windows.Foundation.Point>>> _CenterChanged_ = null;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<int>>> _CountChanged_ = null;
        /// <summary>
        /// TypeChanged carries a DocumentSymmetryType value, CountChanged an int and EnabledChanged
        /// a bool. Each table's type argument has to match the payload of its native event.
        /// </summary>
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.DocumentSymmetryType>>> _TypeChanged_ = null;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _EnabledChanged_ = null;

        /// <summary>
        /// Creates the table on first use. CompareExchange stores the new table only if the field
        /// is still null. If two threads race, the losing thread's table is discarded and both
        /// return the stored one, so all callers share a single table.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::Windows.Foundation.Point>>> MakeHandleChangedTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _HandleChanged_, new(), null);
            return _HandleChanged_;
        }

        /// <summary>
        /// The fast path reads the field directly. Only while the field is null does it fall
        /// through to MakeHandleChangedTable.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::Windows.Foundation.Point>>> _HandleChanged => _HandleChanged_ ?? MakeHandleChangedTable();
        /// <summary>
        /// Returns the add and remove actions for the HandleChanged event of _thisObj. GetValue
        /// runs the factory only on the first request for a given _thisObj, and later calls get the
        /// cached source. So the _obj passed on later calls is ignored, and a handler added in one
        /// call and removed in another reaches the same native registration.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<global::Windows.Foundation.Point>>, global::System.Action<global::System.EventHandler<global::Windows.Foundation.Point>>) Get_HandleChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The key parameter is unused. The factory closes over the _obj of this first call.
            return _HandleChanged.GetValue(_thisObj, (key) =>
            {
                // The number is the vtable slot of this event's add method on the native
                // interface. The matching remove method sits in the next slot, which is why the
                // five events step by two: 15, 17, 19, 21 and 23, after the six IUnknown and
                // IInspectable methods and the nine members declared before the events. If an
                // event is inserted or reordered in
                // the interface definition, every later index must shift with it. Otherwise
                // handlers are registered through the wrong native method.
                return new global::ABI.System.EventHandlerEventSource<global::Windows.Foundation.Point>(_obj, 15);
            }).EventActions;
        }

        /// <summary>
        /// Uses the same race-safe lazy creation as MakeHandleChangedTable, for the CenterChanged
        /// table.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::Windows.Foundation.Point>>> MakeCenterChangedTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _CenterChanged_, new(), null);
            return _CenterChanged_;
        }

        /// <summary>
        /// CenterChanged shares the Point payload type with HandleChanged but keeps its own table,
        /// so the two events never share an event source for the same object.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::Windows.Foundation.Point>>> _CenterChanged => _CenterChanged_ ?? MakeCenterChangedTable();
        public static (global::System.Action<global::System.EventHandler<global::Windows.Foundation.Point>>, global::System.Action<global::System.EventHandler<global::Windows.Foundation.Point>>) Get_CenterChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This takes the same once-per-object path as HandleChanged. It uses the add method in
            // slot 17.
            return _CenterChanged.GetValue(_thisObj, (key) =>
            {
                return new global::ABI.System.EventHandlerEventSource<global::Windows.Foundation.Point>(_obj, 17);
            }).EventActions;
        }

        /// <summary>
        /// Uses the same lazy creation, for the int-typed CountChanged table.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<int>>> MakeCountChangedTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _CountChanged_, new(), null);
            return _CountChanged_;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<int>>> _CountChanged => _CountChanged_ ?? MakeCountChangedTable();
        public static (global::System.Action<global::System.EventHandler<int>>, global::System.Action<global::System.EventHandler<int>>) Get_CountChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This takes the same once-per-object path, using slot 19. Handlers receive the new
            // count as an int.
            return _CountChanged.GetValue(_thisObj, (key) =>
            {
                return new global::ABI.System.EventHandlerEventSource<int>(_obj, 19);
            }).EventActions;
        }

        /// <summary>
        /// Uses the same lazy creation, for the DocumentSymmetryType table.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.DocumentSymmetryType>>> MakeTypeChangedTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _TypeChanged_, new(), null);
            return _TypeChanged_;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.DocumentSymmetryType>>> _TypeChanged => _TypeChanged_ ?? MakeTypeChangedTable();
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.DocumentSymmetryType>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.DocumentSymmetryType>>) Get_TypeChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This takes the same once-per-object path, using slot 21. Handlers receive a
            // DocumentSymmetryType value.
            return _TypeChanged.GetValue(_thisObj, (key) =>
            {
                return new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.DocumentSymmetryType>(_obj, 21);
            }).EventActions;
        }

        /// <summary>
        /// Uses the same lazy creation, for the bool-typed EnabledChanged table.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> MakeEnabledChangedTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _EnabledChanged_, new(), null);
            return _EnabledChanged_;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _EnabledChanged => _EnabledChanged_ ?? MakeEnabledChangedTable();
        /// <summary>
        /// If the same _thisObj is later paired with a different native reference, the cached
        /// source built from the first reference still handles the registration.
        /// </summary>
        public static (global::System.Action<global::System.EventHandler<bool>>, global::System.Action<global::System.EventHandler<bool>>) Get_EnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // This takes the same once-per-object path, using slot 23. Handlers receive the new
            // on/off state as a bool.
            return _EnabledChanged.GetValue(_thisObj, (key) =>
            {
                return new global::ABI.System.EventHandlerEventSource<bool>(_obj, 23);
            }).EventActions;
        }
    }
}
