/*
 * Keeps one shared wrapper over the activation factory of AbstractFontItem, narrowed to the
 * interface whose IID is computed from the helper type of __IAbstractFontItemProtectedFactory. The
 * static constructor builds that single instance, and the instance constructor runs the factory
 * query, so the first read of Instance triggers the native lookup. An exception thrown there
 * reaches callers wrapped in a TypeInitializationException. The interface cache and the type-data
 * dictionary are created on first access, and concurrent first readers all get the same
 * dictionary.
 */
namespace gemini_uwp_bridge
{
    public partial class AbstractFontItem : global::Microsoft.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<AbstractFontItem>
    {
        internal sealed partial class ___IAbstractFontItemProtectedFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Factory reference produced by the constructor; ThisPtr and NativeObject both read
            /// through it, so it must be set before either is used.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private static ___IAbstractFontItemProtectedFactory _instance;
            /// <summary>
            /// Starts null and is filled by MakeQueryInterfaceCache; volatile so a reader on
            /// another thread sees a fully published dictionary.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr { get => _obj.ThisPtr; }
            public ___IAbstractFontItemProtectedFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AbstractFontItem>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IAbstractFontItemProtectedFactory))));
            }
            internal static global::gemini_uwp_bridge.AbstractFontItem.___IAbstractFontItemProtectedFactory Instance { get => _instance; }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _obj; }
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get => false; }
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // The new dictionary is stored only if the field is still null; if another thread
                // got there first, this one is dropped and the return reads the winner.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache { get => _queryInterfaceCache ?? MakeQueryInterfaceCache(); }
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData { get => _additionalTypeData ?? MakeAdditionalTypeData(); }
            /// <summary>
            /// Runs once, before the first access to Instance, so every caller shares the same
            /// factory wrapper.
            /// </summary>
            static ___IAbstractFontItemProtectedFactory()
            {
                _instance = new global::gemini_uwp_bridge.AbstractFontItem.___IAbstractFontItemProtectedFactory();
            }
        }
    }
}
