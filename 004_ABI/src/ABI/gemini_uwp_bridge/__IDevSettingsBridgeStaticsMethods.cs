/*
 * Exposes developer and runtime settings held by a native WinRT statics object, with each method
 * calling one slot of that object's virtual table. The slots run from 6 upward, one per method in
 * the order declared, up to 92. Flags cross the boundary as single bytes, numeric settings as int,
 * float, double or ulong, and the enum types by value; the one string argument goes as a pinned
 * handle. A failing HRESULT from any slot becomes an exception before a value is returned, and
 * GC.KeepAlive holds the caller's reference until the native call is done. Slot numbers are fixed
 * literals, so each must match its method's position in the native interface, or a different
 * function is called with mismatched arguments.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IDevSettingsBridgeStaticsMethods
    {
        /// <summary>
        /// Slot 6 is the first entry past IUnknown and IInspectable. The flag crosses as a byte, 1
        /// for true and 0 for false, because a C# bool is not blittable in an unmanaged
        /// function-pointer signature and a WinRT Boolean is one byte.
        /// </summary>
        public static unsafe void setLogFrameRate(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Dereferencing ThisPtr gives the virtual-table pointer, indexing it picks the
            // function, and ThisPtr is passed again as the native object's this argument.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[6](ThisPtr, (byte)(value ? 1 : 0)));
            // Keeps the IObjectReference reachable until the native call has returned; otherwise
            // it could be finalized once ThisPtr was read and release the object while slot 6 was
            // still running.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 7 writes a byte into the local, and the result is true for any nonzero byte, so 1
        /// and 255 both read as true and only 0 reads as false.
        /// </summary>
        public static unsafe bool logFrameRate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at 0, but a failure at slot 7 throws before this is read, so the default
            // never comes back as though it were a real setting.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Comparing against 0 instead of 1 means a native value such as 2 still reads as true
            // rather than false.
            return __retval != 0;
        }
        /// <summary>
        /// Slot 8 takes the flag in the same 1-or-0 byte form as slot 6.
        /// </summary>
        public static unsafe void setMonitorFrameRate(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[8](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 9 reads a byte flag back, with nonzero meaning true.
        /// </summary>
        public static unsafe bool monitorFrameRate(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slots 10 to 16 are read-only float queries with no setters in this file. Each writes one
        /// float through the pointer to __retval, which is returned as written with no scaling,
        /// rounding or unit conversion, so 0.5 from the native side is 0.5 here.
        /// </summary>
        public static unsafe float getAvailableStorage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 11; as with slot 10, the float is passed through untouched, so its unit is whatever
        /// the native side uses.
        /// </summary>
        public static unsafe float getTotalStorage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 12 has the same float-out shape as slots 10 and 11.
        /// </summary>
        public static unsafe float getAvailableMemory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 13 returns the native float as written.
        /// </summary>
        public static unsafe float getTotalMemory(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 14 begins three float queries that run through slot 16.
        /// </summary>
        public static unsafe float gpuCacheTotal(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 15; the float is returned without being checked against the value from slot 14.
        /// </summary>
        public static unsafe float gpuCacheLimit(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 16 is the last float query before the flags resume at slot 17.
        /// </summary>
        public static unsafe float gpuCacheTracked(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 17; the parameter is named val here, but the conversion is unchanged, with true
        /// becoming byte 1.
        /// </summary>
        public static unsafe void setRequireSignIn(global::WinRT.IObjectReference _obj, bool val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[17](ThisPtr, (byte)(val ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 18 reads the byte back; nothing is cached between calls, so each read reaches the
        /// native object.
        /// </summary>
        public static unsafe bool requireSignIn(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 19 sends the flag as a 1-or-0 byte.
        /// </summary>
        public static unsafe void setUseStageSignIn(global::WinRT.IObjectReference _obj, bool val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[19](ThisPtr, (byte)(val ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 20 returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool useStageSignIn(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// The order flips here: slot 21 is a getter and its setter follows at 22, and slots 23 and
        /// 24 repeat that. Whether a method reads or writes says nothing about its slot number, so
        /// each literal has to match the native method order one by one.
        /// </summary>
        public static unsafe bool logSyncMessages(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 22 is the setter placed after its getter.
        /// </summary>
        public static unsafe void setLogSyncMessages(global::WinRT.IObjectReference _obj, bool val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[22](ThisPtr, (byte)(val ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 23 reads a byte flag, where nonzero is true.
        /// </summary>
        public static unsafe bool captureETL(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 24 writes the flag as 1 or 0.
        /// </summary>
        public static unsafe void setCaptureETL(global::WinRT.IObjectReference _obj, bool val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[24](ThisPtr, (byte)(val ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 25 writes straight into a local of the enum type, which works because the enum
        /// travels by value with the native layout. No check is made that the value names a
        /// declared member, so an undeclared value comes back as that number cast to the enum.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ACPLLoggingLevel acplLoggingLevel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ACPLLoggingLevel __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ACPLLoggingLevel*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 26 passes the enum by value without validation, so a value cast from 99 would reach
        /// the native side unchanged.
        /// </summary>
        public static unsafe void setACPLLoggingLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ACPLLoggingLevel level)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ACPLLoggingLevel, int>**)ThisPtr)[26](ThisPtr, level));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 27 and 28 go back to setter first, then getter.
        /// </summary>
        public static unsafe void setUseMigratedDocFormat(global::WinRT.IObjectReference _obj, bool val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[27](ThisPtr, (byte)(val ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 28 reads the byte back, where nonzero is true.
        /// </summary>
        public static unsafe bool useMigratedDocFormat(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 29 sends a 1-or-0 byte.
        /// </summary>
        public static unsafe void setDumpPsMetadata(global::WinRT.IObjectReference _obj, bool val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[29](ThisPtr, (byte)(val ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 30 returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool dumpPsMetadata(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[30](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 31 is a read-only double with no setter in this file; the value is returned exactly
        /// as the native side wrote it.
        /// </summary>
        public static unsafe double strokeTapGestureDistanceThreshold(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[31](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 32 reads an enum the same way as slot 25, through a pointer to a local of the enum
        /// type, with no check on the value.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BuildConfiguration BuildConfiguration(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.BuildConfiguration __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BuildConfiguration*, int>**)ThisPtr)[32](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 33 passes the enum by value; the method returns nothing and signals failure only by
        /// throwing.
        /// </summary>
        public static unsafe void SetBuildConfiguration(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BuildConfiguration buildConfiguration)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BuildConfiguration, int>**)ThisPtr)[33](ThisPtr, buildConfiguration));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The getter comes first again, with slot 34 reading and slot 35 writing.
        /// </summary>
        public static unsafe bool usePredictedPoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[34](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 35 turns the bool into byte 1 or 0.
        /// </summary>
        public static unsafe void setUsePredictedPoints(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[35](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The setter comes first here, at slot 36, with its getter at 37.
        /// </summary>
        public static unsafe void setAntiAliasSelection(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[36](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 37 reads a byte, and nonzero gives true.
        /// </summary>
        public static unsafe bool antiAliasSelection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[37](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 38 is read-only here; no method in this file writes it.
        /// </summary>
        public static unsafe bool isSketchDrawUser(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[38](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 39 is another read-only enum, copied out through a pointer to a local of its type.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionAppearance selectionAppearance(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.SelectionAppearance __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SelectionAppearance*, int>**)ThisPtr)[39](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 40 reads a byte flag; its writer at slot 41 takes a parameter named enable rather
        /// than value.
        /// </summary>
        public static unsafe bool longPressEyedropperEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[40](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 41 sends enable as 1 or 0.
        /// </summary>
        public static unsafe void enableLongPressEyedropper(global::WinRT.IObjectReference _obj, bool enable)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[41](ThisPtr, (byte)(enable ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 42 reads a byte flag, where nonzero is true.
        /// </summary>
        public static unsafe bool acceptedNDA(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[42](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 43. The parameter has the same name as the getter method, so inside this method
        /// that name means the bool argument, not the method group, and the byte sent is 1 or 0
        /// from it.
        /// </summary>
        public static unsafe void setAcceptedNDA(global::WinRT.IObjectReference _obj, bool acceptedNDA)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[43](ThisPtr, (byte)(acceptedNDA ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The setter comes first again, with slot 44 writing and slot 45 reading.
        /// </summary>
        public static unsafe void setRecoverOnLaunch(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[44](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 45 returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool recoverOnLaunch(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[45](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 46 sends the flag as a 1-or-0 byte.
        /// </summary>
        public static unsafe void setDummyCrasherEnabled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[46](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 47 reads it back, with nonzero meaning true.
        /// </summary>
        public static unsafe bool dummyCrasherEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[47](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 48 writes a byte flag.
        /// </summary>
        public static unsafe void setShowMaskOverlay(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[48](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 49 reads a byte flag, where nonzero is true.
        /// </summary>
        public static unsafe bool showMaskOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[49](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 50 reads an enum through a pointer to a local of its type, without checking it.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FreemiumExperience freemiumExperience(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FreemiumExperience __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FreemiumExperience*, int>**)ThisPtr)[50](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 51 passes the enum by value, without checking it.
        /// </summary>
        public static unsafe void setFreemiumExperience(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FreemiumExperience value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FreemiumExperience, int>**)ThisPtr)[51](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 52 returns the full 64-bit unsigned value without narrowing; a value above
        /// long.MaxValue, such as 2^63, stays positive here but would overflow if cast to long.
        /// </summary>
        public static unsafe ulong uniqueDocumentOpened(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            // ulong is blittable, so the native side writes all eight bytes directly into this
            // local.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[52](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 53 takes the only string argument in this file. The string is wrapped in a Pinnable
        /// and pinned, so the handle from GetAbi refers to the pinned characters and is valid only
        /// inside the fixed block below.
        /// </summary>
        public static unsafe void setDocumentOpened(global::WinRT.IObjectReference _obj, string documentId)
        {
            var ThisPtr = _obj.ThisPtr;
            // Constructing the Pinnable does not pin anything by itself; the fixed statement that
            // follows does.
            global::WinRT.MarshalString.Pinnable __documentId = new(documentId);
            fixed (void* ___documentId = __documentId)
            {
                // The call and KeepAlive both stay inside the fixed block, so the string is still
                // pinned while the native side reads it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[53](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __documentId)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 54 reads a byte, where nonzero is true.
        /// </summary>
        public static unsafe bool tourFinished(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[54](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 55; the parameter shadows the getter's name, so here it means the bool argument.
        /// </summary>
        public static unsafe void setTourFinished(global::WinRT.IObjectReference _obj, bool tourFinished)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[55](ThisPtr, (byte)(tourFinished ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 56 reads a byte flag.
        /// </summary>
        public static unsafe bool livestreamLaunched(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[56](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 57; again the parameter shares the getter's name and is converted to 1 or 0.
        /// </summary>
        public static unsafe void setLivestreamLaunched(global::WinRT.IObjectReference _obj, bool livestreamLaunched)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[57](ThisPtr, (byte)(livestreamLaunched ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 58 returns the double as the native side wrote it.
        /// </summary>
        public static unsafe double maxPredictedDistance(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[58](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 59 passes the double by value with no check, so a negative value or NaN reaches the
        /// native side unchanged.
        /// </summary>
        public static unsafe void setMaxPredictedDistance(global::WinRT.IObjectReference _obj, double value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[59](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Despite the use prefix in its name, slot 60 only reads the enum, copying it out through
        /// a pointer to a local of its type.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.FastExpiringToken useFastExpiringToken(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FastExpiringToken __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FastExpiringToken*, int>**)ThisPtr)[60](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 61 writes the enum by value.
        /// </summary>
        public static unsafe void setUseFastExpiringToken(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FastExpiringToken fastExpiringToken)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FastExpiringToken, int>**)ThisPtr)[61](ThisPtr, fastExpiringToken));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The setter comes first, with slot 62 writing and slot 63 reading.
        /// </summary>
        public static unsafe void setPerformanceBenchmarkEnabled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[62](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 63 returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool performanceBenchmarkEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[63](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// From here the getter comes first: slot 64 reads and slot 65 writes, and every remaining
        /// pair in the file follows that order, with slot 90's setter the only unpaired method.
        /// </summary>
        public static unsafe bool useStageLearnVideoContent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[64](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 65 sends the parameter as 1 or 0.
        /// </summary>
        public static unsafe void setUseStageLearnVideoContent(global::WinRT.IObjectReference _obj, bool useStageContent)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[65](ThisPtr, (byte)(useStageContent ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 66 reads a byte flag.
        /// </summary>
        public static unsafe bool coachmarksEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[66](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 67; the parameter shares the getter's name and is the bool argument inside this
        /// method.
        /// </summary>
        public static unsafe void setCoachmarksEnabled(global::WinRT.IObjectReference _obj, bool coachmarksEnabled)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[67](ThisPtr, (byte)(coachmarksEnabled ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 68 returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool showPSDException(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[68](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 69 writes the shadowing bool parameter as 1 or 0.
        /// </summary>
        public static unsafe void setShowPSDException(global::WinRT.IObjectReference _obj, bool showPSDException)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[69](ThisPtr, (byte)(showPSDException ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 70 reads a byte flag, with nonzero meaning true.
        /// </summary>
        public static unsafe bool logAnalyticsMessagesToDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[70](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 71 writes the flag as 1 or 0.
        /// </summary>
        public static unsafe void setLogAnalyticsMessagesToDevice(global::WinRT.IObjectReference _obj, bool logAnalyticsMessagesToDevice)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[71](ThisPtr, (byte)(logAnalyticsMessagesToDevice ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 72 reads a byte flag.
        /// </summary>
        public static unsafe bool writeLogsToDevice(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[72](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 73 writes the flag from a parameter named after the getter.
        /// </summary>
        public static unsafe void setWriteLogsToDevice(global::WinRT.IObjectReference _obj, bool writeLogsToDevice)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[73](ThisPtr, (byte)(writeLogsToDevice ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 74 returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool frescriptEnabled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[74](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 75 sends 1 or 0.
        /// </summary>
        public static unsafe void setFrescriptEnabled(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[75](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 76 reads a byte flag, where nonzero is true.
        /// </summary>
        public static unsafe bool periodicGCRun(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[76](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 77 writes the flag as 1 or 0.
        /// </summary>
        public static unsafe void setPeriodicGCRun(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[77](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 78 returns a signed int exactly as written, so a negative value comes back
        /// unchanged.
        /// </summary>
        public static unsafe int saveFailCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[78](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 79 passes any int straight through, including negatives and int.MaxValue; no check
        /// or clamping happens here.
        /// </summary>
        public static unsafe void setSaveFailCount(global::WinRT.IObjectReference _obj, int saveFailCount)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[79](ThisPtr, saveFailCount));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 80 reads an int and returns it without any unit conversion.
        /// </summary>
        public static unsafe int backgroundSaveTriggerInterval(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[80](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 81 passes the int unchanged; zero or negative values are not rejected on this side.
        /// </summary>
        public static unsafe void setBackgroundSaveTriggerInterval(global::WinRT.IObjectReference _obj, int backgroundSaveTriggerInterval)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[81](ThisPtr, backgroundSaveTriggerInterval));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 82 reads a byte flag.
        /// </summary>
        public static unsafe bool manualBackgroundSave(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[82](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 83 writes the flag as 1 or 0.
        /// </summary>
        public static unsafe void setManualBackgroundSave(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[83](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 84 reads a byte flag, where nonzero is true.
        /// </summary>
        public static unsafe bool clearFloodgateCache(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[84](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 85 writes the flag as 1 or 0.
        /// </summary>
        public static unsafe void setClearFloodgateCache(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[85](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 86 reads a byte flag.
        /// </summary>
        public static unsafe bool showVectorStatistics(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[86](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 87 writes the parameter named show as 1 or 0.
        /// </summary>
        public static unsafe void setShowVectorStatistics(global::WinRT.IObjectReference _obj, bool show)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[87](ThisPtr, (byte)(show ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 88 returns true for any nonzero byte.
        /// </summary>
        public static unsafe bool propertyWatcherResetCrash(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[88](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 89 writes the flag as 1 or 0.
        /// </summary>
        public static unsafe void setPropertyWatcherResetCrash(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[89](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 90 is write-only; no method in this file reads it back.
        /// </summary>
        public static unsafe void setIsTesting(global::WinRT.IObjectReference _obj, bool isTesting)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[90](ThisPtr, (byte)(isTesting ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 91 reads a byte flag.
        /// </summary>
        public static unsafe bool psBrushRealTiltControls(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[91](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 92 is the highest slot this file calls; the flag goes out as 1 or 0.
        /// </summary>
        public static unsafe void setPSBrushRealTiltControls(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[92](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
