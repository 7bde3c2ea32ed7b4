/// <summary>
/// Reads a runtime class's type signature, rc(Name;{default interface IID}), as the projected classes
/// write it, and gives the IID of its default interface, the one the classes query their object for.
/// </summary>
internal static class Helpers
{
    internal static byte[] ABITypeSignature(string signature)
    {
        int open = signature.LastIndexOf('{');
        return global::System.Guid.Parse(signature.Substring(open, signature.IndexOf('}', open) - open + 1)).ToByteArray();
    }
}
