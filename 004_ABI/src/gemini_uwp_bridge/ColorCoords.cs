#pragma warning disable 0108
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ColorCoords))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class ColorCoords : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Native public interface reference. Both constructors set it, and every instance read and
        /// the identity members go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Interop query cache; allocated on first request by MakeQueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Static and shared by all instances: the class's statics interface, null until FromHSV or
        /// FromRGB first needs it.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IColorCoordsStatics;
        /// <summary>
        /// Pointer behind ==, GetHashCode and registration; it comes from _inner once that field is
        /// set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The same reference as _inner, under the name the ABI helper calls use.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorCoordsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals _default => null;

        internal sealed partial class ___IColorCoordsFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Marshals the component array into a native buffer, then calls vtable index 6 with
            /// the length, the data pointer, alpha and the color space as separate arguments. For {
            /// 0.1, 0.5, 0.9 } the call receives length 3 and a pointer to those three doubles. A
            /// failing HRESULT throws before __retval is returned.
            /// </summary>
            public unsafe nint CreateInstance(double[] colorComponents, double alpha, global::gemini_uwp_bridge.ColorSpaceType colorSpace)
            {
                global::WinRT.MarshalBlittable<double>.MarshalerArray __colorComponents = default;
                nint __retval = default;
                try
                {
                    // Inside try, so the buffer is freed in finally even when the native call
                    // throws.
                    __colorComponents = global::WinRT.MarshalBlittable<double>.CreateMarshalerArray(colorComponents);
                    (int __colorComponents_length, nint __colorComponents_data) = global::WinRT.MarshalBlittable<double>.GetAbiArray(__colorComponents);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, double, global::gemini_uwp_bridge.ColorSpaceType, nint*, int>**)__this)[6](__this, __colorComponents_length, __colorComponents_data, alpha, colorSpace, &__retval));
                    return __retval;
                }
                finally
                {
                    // Frees the marshaled buffer on every path. After this, the data pointer sent
                    // above no longer refers to the array.
                    global::WinRT.MarshalBlittable<double>.DisposeMarshalerArray(__colorComponents);
                }
            }
            /// <summary>
            /// Factory-interface reference, fixed once and used by every CreateInstance call.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// One factory per process, built by the static constructor.
            /// </summary>
            private static readonly ___IColorCoordsFactory _instance;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            public ___IColorCoordsFactory() 
            {
                // Resolves the factory interface's IID through its helper type and asks the
                // activation factory for it; a failure here surfaces as a
                // TypeInitializationException.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorCoords>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IColorCoordsFactory))));
            }

            private nint ThisPtr => _obj.ThisPtr;
            static ___IColorCoordsFactory()
            {
                // Runs on first use of the nested type, so the activation lookup happens only
                // once.
                _instance = new ___IColorCoordsFactory();
            }

            internal static global::gemini_uwp_bridge.ColorCoords.___IColorCoordsFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first non-null store wins, so racing threads end up returning the same
                // dictionary.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            /// <summary>
            /// Fast path when the field is set; otherwise it is built once.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same one-winner publication as the query cache.
                _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        }

        /// <summary>
        /// Builds a new native color. For example, new ColorCoords(new[] { 1.0, 0.0, 0.0 }, 1.0,
        /// colorSpace) sends three components. Whether the component count suits the color space is
        /// not checked here.
        /// </summary>
        public ColorCoords(double[] colorComponents,
            double alpha,
            global::gemini_uwp_bridge.ColorSpaceType colorSpace) 
        {
            var ____ABI_object = global::gemini_uwp_bridge.ColorCoords.___IColorCoordsFactory.Instance.CreateInstance(colorComponents, alpha, colorSpace);
            try
            {
                // Wrapping happens inside try so the raw pointer from CreateInstance is released
                // by the finally even if wrapping throws; _inner keeps the wrapped reference.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____ABI_object);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____ABI_object);
            }


            // Follows the assignment of _inner, because ThisPtr reads it; this maps the native
            // pointer to this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);

        }

        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorCoords>.AsInterface<I>();
        }

        /// <summary>
        /// Activates the statics interface and publishes it with CompareExchange. Racing threads
        /// may each activate one, but only the first stored reference is kept, and all of them
        /// return that one.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IColorCoordsStatics()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IColorCoordsStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ColorCoords>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorCoordsStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IColorCoordsStatics;
        }

        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IColorCoordsStatics
        {
            // Once set, the field is returned without touching the activation factory again.
            get => ___objRef_global__gemini_uwp_bridge___IColorCoordsStatics ?? Make___objRef_global__gemini_uwp_bridge___IColorCoordsStatics();
        }

        /// <summary>
        /// The first call here or to FromRGB triggers activation of the statics interface. The four
        /// values are passed unchanged, with no range check on the managed side, and the ABI helper
        /// returns the wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorCoords FromHSV(double hue,
            double saturation,
            double val,
            double alpha)
        {
            return global::ABI.gemini_uwp_bridge.__IColorCoordsStaticsMethods.FromHSV(_objRef_global__gemini_uwp_bridge___IColorCoordsStatics, hue, saturation, val, alpha);
        }

        /// <summary>
        /// Same path as FromHSV, using a different statics method. FromRGB(1, 0, 0, 1) sends red 1,
        /// green 0, blue 0 and alpha 1, in that order.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorCoords FromRGB(double red,
            double green,
            double blue,
            double alpha)
        {
            return global::ABI.gemini_uwp_bridge.__IColorCoordsStaticsMethods.FromRGB(_objRef_global__gemini_uwp_bridge___IColorCoordsStatics, red, green, blue, alpha);
        }

        /// <summary>Returns an object from the ABI for the current type.</summary>
        public static global::gemini_uwp_bridge.ColorCoords FromAbi(nint thisPtr)
        {
            // A zero pointer yields null.
            if (thisPtr == default) return default;
            
            // Otherwise the interop layer returns a wrapper for the pointer, possibly one it
            // registered earlier.
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ColorCoords>.FromAbi(thisPtr);
        }

        internal ColorCoords(global::WinRT.IObjectReference objRef) : base()
        {
            // Wraps an existing reference queried for the public interface; this path neither
            // calls the factory nor registers the instance.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorCoordsPublicNonVirtuals);
        }

        /// <summary>Returns a value indicating whether two instances represent the same native object.</summary>
        public static bool operator ==(ColorCoords x, ColorCoords y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        /// <summary>Returns a value indicating whether two instances do not represent the same native object.</summary>
        public static bool operator !=(ColorCoords x, ColorCoords y) => !(x == y);
        /// <summary>Returns a value indicating whether the current instance is equal to another instances.</summary>
        public bool Equals(ColorCoords other) => this == other;
        /// <summary>Returns a value indicating whether the current instance is equal to a specified object.</summary>
        public override bool Equals(object obj) => obj is ColorCoords other && this == other;
        /// <summary>Returns the hash code for the current instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that _inner may be unwrapped to reach the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lazily creates the query cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Index i goes to the native object unchanged; no bound against NumComponents is applied
        /// on this side.
        /// </summary>
        public double ColorComponent(int i)
        {
            return global::ABI.gemini_uwp_bridge.__IColorCoordsPublicNonVirtualsMethods.ColorComponent(_objRef_global__gemini_uwp_bridge___IColorCoordsPublicNonVirtuals, i);
        }

        /// <summary>
        /// Delegates the comparison to the native object. The == operator, by contrast, compares
        /// only pointers, so two separately built colors are unequal under == whatever IsEqual
        /// reports.
        /// </summary>
        public bool IsEqual(global::gemini_uwp_bridge.ColorCoords other)
        {
            return global::ABI.gemini_uwp_bridge.__IColorCoordsPublicNonVirtualsMethods.IsEqual(_objRef_global__gemini_uwp_bridge___IColorCoordsPublicNonVirtuals, other);
        }

        /// <summary>
        /// Read from the native object on each access; nothing is cached.
        /// </summary>
        public double Alpha
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IColorCoordsPublicNonVirtualsMethods.get_Alpha(_objRef_global__gemini_uwp_bridge___IColorCoordsPublicNonVirtuals);
            }
        }

        public global::gemini_uwp_bridge.ColorSpaceType ColorSpace
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IColorCoordsPublicNonVirtualsMethods.get_ColorSpace(_objRef_global__gemini_uwp_bridge___IColorCoordsPublicNonVirtuals);
            }
        }

        /// <summary>
        /// Fetched natively on every read, like Alpha and ColorSpace.
        /// </summary>
        public int NumComponents
        {
            get
            {
                return global::ABI.gemini_uwp_bridge.__IColorCoordsPublicNonVirtualsMethods.get_NumComponents(_objRef_global__gemini_uwp_bridge___IColorCoordsPublicNonVirtuals);
            }
        }

        /// <summary>
        /// Returns false for every IID, so GetInterface has no overridable interfaces to skip.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Sends IInspectable back to the runtime's default handling as NotHandled. Other IIDs go
        /// to the native object's TryAs, where a non-negative HRESULT means Handled with ppv
        /// filled, and a negative one means NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            var nativeObject = ((global::WinRT.IWinRTObject)this).NativeObject;
            if (nativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
