/*
 * Internal WinRT interface that exposes a read-only Uri. Attributes supply its ABI helper type and
 * its interface GUID.
 */
namespace WinUISplash
{
    [global::WinRT.WindowsRuntimeTypeAttribute("WinUISplash")]
    [global::System.Runtime.InteropServices.Guid("F38150FF-C4FE-53AC-B59A-72DDD35D0256")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.WinUISplash.IUriOpenedEventArgs))]
    internal interface IUriOpenedEventArgs
    {
        global::System.Uri Uri { get; }
    }
}
