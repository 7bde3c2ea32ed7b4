// Stand-in (adapter): a call through one slot of a native object's vtable, for the projection's
// ...Methods classes whose generated bodies are not in this tree (004_ABI/src/ABI/gemini_uwp_bridge/
// ABI.Methods.cs). Each argument and the result cross the boundary with the served runtime's
// Marshaler<T>; the call itself is a stdcall through the slot, with the HRESULT turned into an
// exception as generated code does.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRT
{
    public static unsafe class AbiCall
    {
        private sealed class TypeMarshaler
        {
            public Type AbiType;
            public Delegate Create, GetAbi, FromAbi, DisposeMarshaler, DisposeAbi;

            public static TypeMarshaler For(Type type)
            {
                var m = typeof(Marshaler<>).MakeGenericType(type);
                object F(string name) => m.GetField(name, BindingFlags.Public | BindingFlags.Static).GetValue(null);
                return new TypeMarshaler
                {
                    AbiType = (Type)F("AbiType"),
                    Create = (Delegate)F("CreateMarshaler"),
                    GetAbi = (Delegate)F("GetAbi"),
                    FromAbi = (Delegate)F("FromAbi"),
                    DisposeMarshaler = (Delegate)F("DisposeMarshaler"),
                    DisposeAbi = (Delegate)F("DisposeAbi"),
                };
            }
        }

        private static readonly ConcurrentDictionary<Type, TypeMarshaler> Marshalers = new();
        private static readonly ConcurrentDictionary<string, Func<IntPtr, object[], object>> Callers = new();

        /// <summary>Calls slot <paramref name="slot"/> of <paramref name="obj"/> with the given typed arguments.</summary>
        public static object Invoke(IObjectReference obj, int slot, Type returnType, params (Type type, object value)[] args)
        {
            var marshalers = new object[args.Length];
            var kinds = new TypeMarshaler[args.Length];
            try
            {
                var abiArgs = new object[args.Length + 1];
                var abiTypes = new Type[args.Length + 1];
                IntPtr thisPtr = obj.ThisPtr;
                abiArgs[0] = thisPtr;
                abiTypes[0] = typeof(IntPtr);
                for (int i = 0; i < args.Length; i++)
                {
                    kinds[i] = Marshalers.GetOrAdd(args[i].type, TypeMarshaler.For);
                    marshalers[i] = kinds[i].Create.DynamicInvoke(args[i].value);
                    abiArgs[i + 1] = kinds[i].GetAbi.DynamicInvoke(marshalers[i]);
                    abiTypes[i + 1] = kinds[i].AbiType;
                }
                var ret = returnType == typeof(void) ? null : Marshalers.GetOrAdd(returnType, TypeMarshaler.For);
                var caller = Callers.GetOrAdd(Key(abiTypes, ret?.AbiType), _ => MakeCaller(abiTypes, ret?.AbiType));
                IntPtr fn = (*(IntPtr**)thisPtr)[slot];
                object retAbi = caller(fn, abiArgs);
                GC.KeepAlive(obj);
                if (ret is null)
                {
                    return null;
                }
                try
                {
                    return ret.FromAbi.DynamicInvoke(retAbi);
                }
                finally
                {
                    ret.DisposeAbi.DynamicInvoke(retAbi);
                }
            }
            finally
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (marshalers[i] is not null)
                    {
                        kinds[i].DisposeMarshaler.DynamicInvoke(marshalers[i]);
                    }
                }
            }
        }

        private static readonly ConditionalWeakTable<object, object> EventTables = new();

        /// <summary>The add and remove pair of the event whose add method sits in slot <paramref name="addSlot"/>.</summary>
        public static (Action<T>, Action<T>) Event<T>(IObjectReference obj, object thisObj, int addSlot)
            where T : class, MulticastDelegate
        {
            var tables = (ConcurrentDictionary<int, ConditionalWeakTable<object, EventSource<T>>>)EventTables.GetValue(
                typeof(T), _ => new ConcurrentDictionary<int, ConditionalWeakTable<object, EventSource<T>>>());
            return tables.GetOrAdd(addSlot, _ => new()).GetValue(thisObj, _ =>
            {
                var vftbl = *(IntPtr**)obj.ThisPtr;
                return new EventSource<T>(obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, EventRegistrationToken*, int>)vftbl[addSlot],
                    (delegate* unmanaged[Stdcall]<IntPtr, EventRegistrationToken, int>)vftbl[addSlot + 1]);
            }).EventActions;
        }

        /// <summary>
        /// The vtable that native code calls on a managed implementation of a projected interface: the
        /// IInspectable slots, then each Do_Abi_Name_N entry point of the ABI interface in slot N.
        /// </summary>
        public static IntPtr ProjectionVftbl(Type abiInterface)
        {
            var entries = new List<(int slot, IntPtr fn)>();
            foreach (var m in abiInterface.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
            {
                int at = m.Name.LastIndexOf('_');
                if (m.Name.StartsWith("Do_Abi_") && int.TryParse(m.Name.Substring(at + 1), out int slot))
                {
                    entries.Add((slot, m.MethodHandle.GetFunctionPointer()));
                }
            }
            int count = Math.Max(6, entries.Count == 0 ? 6 : entries.ConvertAll(e => e.slot).Max() + 1);
            var vftbl = (IntPtr*)ComWrappersSupport.AllocateVtableMemory(abiInterface, sizeof(IntPtr) * count);
            var inspectable = (IntPtr*)IInspectable.Vftbl.AbiToProjectionVftablePtr;
            for (int i = 0; i < 6; i++)
            {
                vftbl[i] = inspectable[i];
            }
            foreach (var (slot, fn) in entries)
            {
                vftbl[slot] = fn;
            }
            return (IntPtr)vftbl;
        }

        private static string Key(Type[] abiTypes, Type ret) => string.Join(",", (IEnumerable<Type>)abiTypes) + "->" + ret;

        /// <summary>Emits (fn, args) => { HRESULT hr = fn(args..., &amp;ret); throw on failure; return ret; }.</summary>
        private static Func<IntPtr, object[], object> MakeCaller(Type[] abiTypes, Type ret)
        {
            var paramTypes = new List<Type>(abiTypes);
            if (ret is not null)
            {
                paramTypes.Add(ret.MakePointerType());
            }
            var method = new DynamicMethod("AbiCall", typeof(object), new[] { typeof(IntPtr), typeof(object[]) }, typeof(AbiCall).Module, true);
            var il = method.GetILGenerator();
            var retLocal = ret is null ? null : il.DeclareLocal(ret);
            for (int i = 0; i < abiTypes.Length; i++)
            {
                il.Emit(OpCodes.Ldarg_1);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldelem_Ref);
                il.Emit(OpCodes.Unbox_Any, abiTypes[i]);
            }
            if (retLocal is not null)
            {
                il.Emit(OpCodes.Ldloca, retLocal);
                il.Emit(OpCodes.Conv_U);
            }
            il.Emit(OpCodes.Ldarg_0);
            il.EmitCalli(OpCodes.Calli, CallingConvention.StdCall, typeof(int), paramTypes.ToArray());
            il.Emit(OpCodes.Call, typeof(ExceptionHelpers).GetMethod(nameof(ExceptionHelpers.ThrowExceptionForHR), new[] { typeof(int) }));
            if (retLocal is not null)
            {
                il.Emit(OpCodes.Ldloc, retLocal);
                il.Emit(OpCodes.Box, ret);
            }
            else
            {
                il.Emit(OpCodes.Ldnull);
            }
            il.Emit(OpCodes.Ret);
            return (Func<IntPtr, object[], object>)method.CreateDelegate(typeof(Func<IntPtr, object[], object>));
        }
    }
}
