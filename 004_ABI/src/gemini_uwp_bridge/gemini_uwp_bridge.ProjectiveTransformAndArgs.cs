/*
 * Wraps three native Windows Runtime objects so managed code can create them and call them through
 * one interface reference per wrapper, held in _inner: a transform built from a 3x3 matrix, an
 * argument object carrying an index and a new size, and an argument object with no data members.
 * Each public constructor gets a raw pointer from a cached factory singleton, or from the class
 * activation factory when there are no arguments. It wraps that pointer in an object reference,
 * releases the raw pointer, and then registers the managed wrapper against the native pointer.
 * After that, every property and method passes _inner to a matching ABI helper, so all state lives
 * on the native side. Equality and hashing compare native pointers. Interface queries are answered
 * by the native object, and each wrapper builds its caches lazily without locks.
 */
#pragma warning disable 0105
using ABI.Windows.Foundation;
using ABI.Windows.UI.Input;
using ABI.Windows.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Controls;
using ABI.Microsoft.UI.Xaml.Controls.Primitives;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Input;
using ABI.Microsoft.UI.Xaml.Media;
using ABI.Microsoft.UI.Xaml.Media.Imaging;
using ABI.Microsoft.UI.Xaml.Shapes;
using Microsoft.Graphics.Canvas.Geometry;
using System;
using System.Numerics;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Graphics.DirectX.Direct3D11;
using Windows.UI.Input;
using Windows.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;

#pragma warning disable 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ProjectiveTransform))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ProjectiveTransform : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the class's statics interface on the activation factory, which the static
        /// multiply uses. It stays null until first read, then
        /// Make___objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics fills it once.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics;
        /// <summary>
        /// Per-instance map from managed type handle to interface reference, which IWinRTObject
        /// requires. It is built on first read through MakeQueryInterfaceCache, so a wrapper that
        /// is never queried never allocates it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data the interop layer can attach to this wrapper. It is created lazily,
        /// the same way as the query cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference to the default interface. It is set once during construction, every
        /// forwarding member passes it, and ThisPtr, equality and hashing read its pointer.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer used for registration, equality and hashing. Each constructor here
        /// assigns _inner before anything reads this property.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Second name for _inner, under which the forwarding members pass it. Both names refer to
        /// the same reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtuals _default => null;
        /// <summary>
        /// Parameterless creation activates the class directly through its activation factory. It
        /// then chains to the internal constructor, which narrows the result to the default
        /// interface before the body below runs.
        /// </summary>
        public ProjectiveTransform()
            : this(global::WinRT.ActivationFactory<ProjectiveTransform>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Ties this managed wrapper to the native pointer so the interop layer can map that
            // pointer back to this wrapper. It must come after _inner is assigned, because ThisPtr
            // reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes wrapper setup on _inner. Every public constructor in the file makes this
            // call last, after registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Six values in the 3x2 affine layout: four linear terms plus m31 and m32. The values m13,
        /// m23 and m33 are not passed by this overload.
        /// </summary>
        public ProjectiveTransform(double m11, double m12, double m21, double m22, double m31, double m32)
        {
            // The factory hands back an owned raw pointer. If the native call fails,
            // ThrowExceptionForHR throws before any pointer is returned, so there is nothing to
            // release in that case.
            var __retval = ___IProjectiveTransformFactory.Instance.CreateInstance(m11, m12, m21, m22, m31, m32);
            try
            {
                // Wraps the raw pointer in an object reference that takes its own reference, which
                // is why the raw pointer can be released in the finally block.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                // Releases the factory's returned pointer on every path, including when wrapping
                // throws, so the native object is not leaked. From here on, _inner alone keeps the
                // object alive.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Takes a System.Numerics.Matrix3x2, whose elements are float, and passes it by value to
        /// the native factory.
        /// </summary>
        public ProjectiveTransform(global::System.Numerics.Matrix3x2 m)
        {
            var __retval = ___IProjectiveTransformFactory.Instance.CreateInstance(m);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Nine values give the full 3x3 matrix in row order, m11 through m33.
        /// </summary>
        public ProjectiveTransform(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
        {
            var __retval = ___IProjectiveTransformFactory.Instance.CreateInstance(m11, m12, m13, m21, m22, m23, m31, m32, m33);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns an interface implemented by the activation factory itself, for callers that need
        /// a factory-level interface this class does not wrap.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<ProjectiveTransform>.AsInterface<I>();
        /// <summary>
        /// Fetches the statics interface lazily. If two threads race, CompareExchange stores only
        /// the first result, and both threads return that stored value.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics()
        {
            // The As query runs on every racing thread, but a losing thread's reference is simply
            // never stored in the field.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics,
                global::WinRT.ActivationFactory<ProjectiveTransform>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IProjectiveTransformStatics), null);

            return ___objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics;
        }
        /// <summary>
        /// The fast path reads the volatile field, so only a null field pays for the activation
        /// factory query.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics => ___objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics ?? Make___objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics();
        /// <summary>
        /// Static composition of two transforms through the statics interface. The instance
        /// multiply below instead takes this object plus one argument through the default
        /// interface.
        /// </summary>
        public static global::gemini_uwp_bridge.ProjectiveTransform multiply(global::gemini_uwp_bridge.ProjectiveTransform a, global::gemini_uwp_bridge.ProjectiveTransform b) => global::ABI.gemini_uwp_bridge.__IProjectiveTransformStaticsMethods.multiply(_objRef_global__gemini_uwp_bridge___IProjectiveTransformStatics, a, b);
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper. Any other pointer goes to the
        /// marshaler, which returns a wrapper for it.
        /// </summary>
        public static global::gemini_uwp_bridge.ProjectiveTransform FromAbi(IntPtr thisPtr)
            => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ProjectiveTransform>.FromAbi(thisPtr);

        /// <summary>
        /// Used by the parameterless constructor and for objects arriving from native code. As
        /// queries the default interface, so an object that lacks it fails here.
        /// </summary>
        internal ProjectiveTransform(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IProjectiveTransformPublicNonVirtuals);
        /// <summary>
        /// Equality is by identity, not by value: two wrappers are equal only when their native
        /// pointers match. Two transforms built from the same nine numbers are unequal if they are
        /// separate native objects. Null maps to a zero pointer, so null == null is true.
        /// </summary>
        public static bool operator ==(ProjectiveTransform x, ProjectiveTransform y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ProjectiveTransform x, ProjectiveTransform y) => !(x == y);
        public bool Equals(ProjectiveTransform other) => this == other;
        /// <summary>
        /// Requires the same wrapper type before comparing pointers, so an object of any other type
        /// is never equal to this one.
        /// </summary>
        public override bool Equals(object obj) => obj is ProjectiveTransform && this == (ProjectiveTransform)obj;
        /// <summary>
        /// Hashes the same pointer that equality compares, which keeps Equals and GetHashCode
        /// consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True for runtime-class wrappers, letting the interop layer unwrap this object to its
        /// native reference. Both nested factories report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only if the field is still null. A losing thread's
            // dictionary is dropped, and the field's value is returned, so every caller shares one
            // cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);

            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lock-free lazy creation as MakeQueryInterfaceCache, applied to the additional type
        /// data map.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);

            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each member from here on is a one-step forward: _inner goes to the ABI helper, which
        /// makes the native call and marshals the result back. Nothing is cached in managed memory.
        /// </summary>
        public double determinant() => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.determinant(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        /// <summary>
        /// transpose, inverse and multiply each return a wrapper for an object produced natively.
        /// Under the pointer equality above, that result equals another wrapper only if both share
        /// a native pointer.
        /// </summary>
        public global::gemini_uwp_bridge.ProjectiveTransform transpose() => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.transpose(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public global::gemini_uwp_bridge.ProjectiveTransform inverse() => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.inverse(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        /// <summary>
        /// The two scale values come back as the X and Y of a single Point.
        /// </summary>
        public global::Windows.Foundation.Point getScales() => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.getScales(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double getRotation() => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.getRotation(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public global::gemini_uwp_bridge.ProjectiveTransform multiply(global::gemini_uwp_bridge.ProjectiveTransform n) => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.multiply(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals, n);
        /// <summary>
        /// Maps one Point through the transform. The arithmetic happens on the native side.
        /// </summary>
        public global::Windows.Foundation.Point transform(global::Windows.Foundation.Point point) => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.transform(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals, point);
        public bool isAffine() => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.isAffine(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        /// <summary>
        /// Returns a float-based Matrix3x2, while the m11 to m33 properties are double. isAffine
        /// can be checked first, since the behaviour for a non-affine transform is decided
        /// natively.
        /// </summary>
        public global::System.Numerics.Matrix3x2 toAffine() => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.toAffine(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        /// <summary>
        /// Each matrix term costs its own native call, so reading all nine makes nine calls.
        /// </summary>
        public double m11 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m11(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m12 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m12(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m13 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m13(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m21 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m21(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m22 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m22(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m23 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m23(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m31 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m31(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m32 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m32(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);
        public double m33 => global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtualsMethods.get_m33(_objRef_global__gemini_uwp_bridge___IProjectiveTransformPublicNonVirtuals);

        /// <summary>
        /// Always false, so GetInterface never routes an interface query to a managed override.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
            => false;

        /// <summary>
        /// Called by the runtime when native code asks this managed wrapper for an interface. The
        /// query is forwarded to the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // ppv must be assigned on every path, and zero is the value paired with NotHandled.
            ppv = IntPtr.Zero;
            // IInspectable queries return NotHandled, leaving them to the runtime's default
            // handling rather than sending them through TryAs.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. A non-negative value means success, and ppv then holds the
            // native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // On failure, NotHandled lets the runtime fall back to its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    
        internal sealed partial class ___IProjectiveTransformFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls vtable slot 6. Slots 0 to 5 belong to IUnknown and IInspectable, so slots 6, 7
            /// and 8 are the factory interface's first three methods in declaration order.
            /// </summary>
            public unsafe nint CreateInstance(double m11, double m12, double m21, double m22, double m31, double m32)
            {
                // Starts as a zero pointer, and it is returned only after a successful HRESULT.
                nint __retval = default;
                try
                {
                    // _obj holds the factory interface, and its pointer is passed as the first
                    // argument of the unmanaged call.
                    nint __this = _obj.ThisPtr;
                    // The function pointer type must match the native signature exactly: this
                    // pointer, six doubles, an out pointer, and an int HRESULT, using stdcall. A
                    // failing HRESULT throws inside ThrowExceptionForHR.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, double, double, double, double, double, double, nint*, int>**)__this)[6](__this, m11, m12, m21, m22, m31, m32, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            public unsafe nint CreateInstance(global::System.Numerics.Matrix3x2 m)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // The Matrix3x2 crosses as a single struct argument, by value, at slot 7.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::System.Numerics.Matrix3x2, nint*, int>**)__this)[7](__this, m, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            public unsafe nint CreateInstance(double m11, double m12, double m13, double m21, double m22, double m23, double m31, double m32, double m33)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // Slot 8 takes the nine doubles in m11 to m33 order, followed by the out
                    // pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, double, double, double, double, double, double, double, double, double, nint*, int>**)__this)[8](__this, m11, m12, m13, m21, m22, m23, m31, m32, m33, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Factory interface reference, acquired once in the constructor and held for the life
            /// of the singleton Instance.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Resolves the factory interface IID from the helper type of
            /// __IProjectiveTransformFactory and queries the class activation factory for it. This
            /// runs once, when Instance is initialized.
            /// </summary>
            public ___IProjectiveTransformFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ProjectiveTransform>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IProjectiveTransformFactory))));
            }

            // If we wanted to mimic C++/WinRT pattern, the GetIID for static constructors should be in the callers.
            // But that wouldn't work for projections (where the statics might be in a separate assembly).
            // It's not strictly needed because statics/factories can't be customized
            // So we can cache the instanceIID once to prevent the cost of GetIID and won't lose any customization
            internal static global::gemini_uwp_bridge.ProjectiveTransform.___IProjectiveTransformFactory Instance { get; } = new global::gemini_uwp_bridge.ProjectiveTransform.___IProjectiveTransformFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the runtime-class wrappers, so this factory is never unwrapped
            /// as a class instance.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same lock-free lazy creation as the outer class: the first stored dictionary
                // wins, and every caller returns it.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                    new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);

                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Lazily creates the additional type data map for the factory, using the same
                // CompareExchange pattern.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                    new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);

                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.PropertyChangedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IPropertyChangedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class PropertyChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Per-instance interface cache, created only on first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Default interface of the native argument object. This class exposes no data members, so
        /// the reference serves only identity, equality and interface queries.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPropertyChangedArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IPropertyChangedArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Only parameterless creation is offered. Activation goes straight through the class
        /// activation factory and then through the internal constructor's As query.
        /// </summary>
        public PropertyChangedArgs()
            : this(global::WinRT.ActivationFactory<PropertyChangedArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration needs ThisPtr, which is valid only after the chained constructor has
            // assigned _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null, matching the FromAbi of the other classes.
        /// </summary>
        public static global::gemini_uwp_bridge.PropertyChangedArgs FromAbi(IntPtr thisPtr)
            => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<PropertyChangedArgs>.FromAbi(thisPtr);

        internal PropertyChangedArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IPropertyChangedArgsPublicNonVirtuals);
        /// <summary>
        /// Same pointer-identity equality as ProjectiveTransform, with null treated as a zero
        /// pointer.
        /// </summary>
        public static bool operator ==(PropertyChangedArgs x, PropertyChangedArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(PropertyChangedArgs x, PropertyChangedArgs y) => !(x == y);
        public bool Equals(PropertyChangedArgs other) => this == other;
        public override bool Equals(object obj) => obj is PropertyChangedArgs && this == (PropertyChangedArgs)obj;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True, so the interop layer may unwrap this wrapper to its native reference.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Whichever thread stores its dictionary first wins, and all threads return that
            // stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);

            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);

            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private bool IsOverridableInterface(Guid iid)
            => false;

        /// <summary>
        /// Same query routing as ProjectiveTransform.GetInterface: IInspectable is left to the
        /// runtime, and other interfaces are tried on the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.RecentBrushSizeChangedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class RecentBrushSizeChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IRecentBrushSizeChangedArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// No range check is made on index or newSize here. Whatever values are given go straight
        /// to the native factory.
        /// </summary>
        public RecentBrushSizeChangedArgs(int index, double newSize)
        {
            // Uses the single CreateInstance of the cached factory singleton. A failing HRESULT
            // throws before any pointer is returned.
            var __retval = ___IRecentBrushSizeChangedArgsFactory.Instance.CreateInstance(index, newSize);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                // Released whether or not wrapping succeeds, because _inner holds its own
                // reference.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::gemini_uwp_bridge.RecentBrushSizeChangedArgs FromAbi(IntPtr thisPtr)
            => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<RecentBrushSizeChangedArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows an incoming reference to the default interface and fails if the native object
        /// lacks it.
        /// </summary>
        internal RecentBrushSizeChangedArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IRecentBrushSizeChangedArgsPublicNonVirtuals);
        /// <summary>
        /// Pointer identity again: two argument objects carrying equal index and size values
        /// compare unequal unless they share one native object.
        /// </summary>
        public static bool operator ==(RecentBrushSizeChangedArgs x, RecentBrushSizeChangedArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(RecentBrushSizeChangedArgs x, RecentBrushSizeChangedArgs y) => !(x == y);
        public bool Equals(RecentBrushSizeChangedArgs other) => this == other;
        public override bool Equals(object obj) => obj is RecentBrushSizeChangedArgs && this == (RecentBrushSizeChangedArgs)obj;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);

            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);

            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Index and NewSize each make a native call on every access, so a caller reading a value
        /// repeatedly can keep it in a local.
        /// </summary>
        public int Index => global::ABI.gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtualsMethods.get_Index(_objRef_global__gemini_uwp_bridge___IRecentBrushSizeChangedArgsPublicNonVirtuals);
        public double NewSize => global::ABI.gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtualsMethods.get_NewSize(_objRef_global__gemini_uwp_bridge___IRecentBrushSizeChangedArgsPublicNonVirtuals);
        private bool IsOverridableInterface(Guid iid)
            => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IsOverridableInterface is always false, so only IInspectable is turned away before
            // the native query.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT from TryAs, with the pointer written to ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    
        internal sealed partial class ___IRecentBrushSizeChangedArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The only factory method, so it takes slot 6, the first slot after the six IUnknown
            /// and IInspectable slots. Its signature is this pointer, int, double, out pointer,
            /// with an int HRESULT returned.
            /// </summary>
            public unsafe nint CreateInstance(int index, double newSize)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // A failing HRESULT throws here, so callers never receive a pointer from a
                    // failed creation.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, double, nint*, int>**)__this)[6](__this, index, newSize, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Factory interface reference for argument objects, held by the singleton Instance.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Queries the activation factory for the IID of __IRecentBrushSizeChangedArgsFactory's
            /// helper type. This runs once, when Instance is initialized.
            /// </summary>
            public ___IRecentBrushSizeChangedArgsFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IRecentBrushSizeChangedArgsFactory))));
            }

            // If we wanted to mimic C++/WinRT pattern, the GetIID for static constructors should be in the callers.
            // But that wouldn't work for projections (where the statics might be in a separate assembly).
            // It's not strictly needed because statics/factories can't be customized
            // So we can cache the instanceIID once to prevent the cost of GetIID and won't lose any customization
            internal static global::gemini_uwp_bridge.RecentBrushSizeChangedArgs.___IRecentBrushSizeChangedArgsFactory Instance { get; } = new global::gemini_uwp_bridge.RecentBrushSizeChangedArgs.___IRecentBrushSizeChangedArgsFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False: the factory is not a class instance that the interop layer unwraps.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Only the first dictionary stored survives a race, and that one is returned to
                // every caller.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache,
                    new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);

                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Lazy, race-free creation of the factory's additional type data map, using the
                // same pattern as the query cache.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData,
                    new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);

                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

}

#pragma warning restore 0169
#pragma warning restore 0219
#pragma warning restore 0414

#pragma warning restore 0105
