// Stand-in for the Invoke half of the projection's NativeDelegateWrapper classes, which the source
// does not hold: CreateRcw of each ABI delegate class wraps a native delegate and hands out
// wrapper.Invoke as the managed delegate. A native delegate is an IUnknown whose slot 3 is Invoke
// (this, the ABI form of each argument, a pointer for each out value and for the return value),
// returning an HRESULT. Here each argument crosses through the served runtime's Marshaler<T>, and
// the call through slot 3 is made by one small method built per ABI signature.
using global::System;
using global::System.Collections.Concurrent;
using global::System.Reflection.Emit;
using global::System.Runtime.InteropServices;
using global::WinRT;

namespace ABI.gemini_uwp_bridge
{
    [global::WinRT.ObjectReferenceWrapper(nameof(_nativeDelegate))]
    internal unsafe class NativeDelegateWrapper : global::WinRT.IWinRTObject
    {
        private readonly global::WinRT.IObjectReference _nativeDelegate;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>For the wrappers declared in the ABI delegate classes, which keep the reference themselves.</summary>
        protected NativeDelegateWrapper()
        {
        }

        public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate)
        {
            _nativeDelegate = nativeDelegate;
        }

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _nativeDelegate;
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache =>
            _queryInterfaceCache ?? global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData =>
            _additionalTypeData ?? global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;

        public void Invoke() => Call();
        public void Invoke<T1>(T1 a1) => Call(In(a1));
        public void Invoke<T1, T2>(T1 a1, T2 a2) => Call(In(a1), In(a2));
        public void Invoke<T1, T2, T3>(T1 a1, T2 a2, T3 a3) => Call(In(a1), In(a2), In(a3));
        public void Invoke<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4) => Call(In(a1), In(a2), In(a3), In(a4));
        public void Invoke<T1, T2, T3, T4, T5>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) => Call(In(a1), In(a2), In(a3), In(a4), In(a5));
        public void Invoke<TOut>(out TOut ret) => ret = Return<TOut>();
        public void Invoke<T1, TOut>(T1 a1, out TOut ret) => ret = Return<TOut>(In(a1));

        /// <summary>Calls Invoke with the given arguments and one out value after them, the return value's place.</summary>
        protected TResult Return<TResult>(params Arg[] args)
        {
            var ret = new Arg(Marshaler<TResult>.AbiType, null, null, true);
            Call([.. args, ret]);
            try
            {
                return Marshaler<TResult>.FromAbi(ret.Abi);
            }
            finally
            {
                Marshaler<TResult>.DisposeAbi(ret.Abi);
            }
        }

        protected static Arg In<T>(T value)
        {
            var marshaler = Marshaler<T>.CreateMarshaler(value);
            return new Arg(Marshaler<T>.AbiType, Marshaler<T>.GetAbi(marshaler), () => Marshaler<T>.DisposeMarshaler(marshaler), false);
        }

        private void Call(params Arg[] args)
        {
            var thisPtr = ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            var abi = new object[args.Length];
            for (int i = 0; i < args.Length; i++) abi[i] = args[i].Abi;
            try
            {
                Marshal.ThrowExceptionForHR(Caller(args)((*(IntPtr**)thisPtr)[3], thisPtr, abi));
                for (int i = 0; i < args.Length; i++) if (args[i].IsOut) args[i].Abi = abi[i];
            }
            finally
            {
                foreach (var arg in args) arg.Dispose?.Invoke();
            }
        }

        protected sealed class Arg(Type abiType, object abi, Action dispose, bool isOut)
        {
            public Type AbiType = abiType;
            public object Abi = abi;
            public Action Dispose = dispose;
            public bool IsOut = isOut;
        }

        private delegate int AbiCall(IntPtr invoke, IntPtr thisPtr, object[] args);

        private static readonly ConcurrentDictionary<string, AbiCall> _callers = new();

        /// <summary>
        /// A method (invoke, thisPtr, args) that unboxes each ABI argument, passes the address of a
        /// local for each out value, calls invoke (stdcall, returning the HRESULT) and boxes the out
        /// values back into args.
        /// </summary>
        private static AbiCall Caller(Arg[] args) => _callers.GetOrAdd(string.Join(",", Array.ConvertAll(args, a => (a.IsOut ? "out " : "") + a.AbiType.AssemblyQualifiedName)), _ =>
        {
            var method = new DynamicMethod("Invoke", typeof(int), [typeof(IntPtr), typeof(IntPtr), typeof(object[])], typeof(NativeDelegateWrapper).Module, true);
            var il = method.GetILGenerator();
            var locals = new LocalBuilder[args.Length];
            var types = new Type[args.Length + 1];
            types[0] = typeof(IntPtr);
            il.Emit(OpCodes.Ldarg_1);
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].IsOut)
                {
                    locals[i] = il.DeclareLocal(args[i].AbiType);
                    il.Emit(OpCodes.Ldloca, locals[i]);
                    il.Emit(OpCodes.Conv_U);
                    types[i + 1] = typeof(IntPtr);
                }
                else
                {
                    il.Emit(OpCodes.Ldarg_2);
                    il.Emit(OpCodes.Ldc_I4, i);
                    il.Emit(OpCodes.Ldelem_Ref);
                    il.Emit(OpCodes.Unbox_Any, args[i].AbiType);
                    types[i + 1] = args[i].AbiType;
                }
            }
            il.Emit(OpCodes.Ldarg_0);
            il.EmitCalli(OpCodes.Calli, CallingConvention.StdCall, typeof(int), types);
            for (int i = 0; i < args.Length; i++)
            {
                if (locals[i] is null) continue;
                il.Emit(OpCodes.Ldarg_2);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldloc, locals[i]);
                il.Emit(OpCodes.Box, args[i].AbiType);
                il.Emit(OpCodes.Stelem_Ref);
            }
            il.Emit(OpCodes.Ret);
            return (AbiCall)method.CreateDelegate(typeof(AbiCall));
        });
    }

    // The delegates that return a value: their wrappers name the return type.
    public static partial class AnchorHandlePointEvent
    {
        private sealed partial class NativeDelegateWrapper
        {
            public global::Windows.Foundation.Point Invoke() => Return<global::Windows.Foundation.Point>();
        }
    }

    public static partial class NextAnchorPointEvent
    {
        private sealed class NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper(nativeDelegate)
        {
            public global::Windows.Foundation.Point Invoke() => Return<global::Windows.Foundation.Point>();
        }
    }

    public static partial class HitHandlePointEvent
    {
        private sealed class NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper(nativeDelegate)
        {
            public global::Windows.Foundation.Point Invoke() => Return<global::Windows.Foundation.Point>();
        }
    }

    public static partial class ShouldStartTextLayerTransformOrEditHandler
    {
        private sealed class NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper(nativeDelegate)
        {
            public bool Invoke() => Return<bool>();
        }
    }

    public static partial class HitHandleIndexEvent
    {
        private sealed class NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper(nativeDelegate)
        {
            public int Invoke() => Return<int>();
        }
    }

    public static partial class NumberOfHandlesEvent
    {
        private sealed class NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) : global::ABI.gemini_uwp_bridge.NativeDelegateWrapper(nativeDelegate)
        {
            public int Invoke() => Return<int>();
        }
    }
}
