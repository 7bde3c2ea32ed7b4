using System.Runtime.CompilerServices;
using WinRT.Interop;

#pragma warning disable 
#nullable enable
namespace ABI.gemini_uwp_bridge
{
}
#pragma warning restore
