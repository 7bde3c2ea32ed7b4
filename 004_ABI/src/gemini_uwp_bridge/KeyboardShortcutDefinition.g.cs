#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'xxx'
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.KeyboardShortcutDefinition))]
    public struct KeyboardShortcutDefinition : global::System.IEquatable<KeyboardShortcutDefinition>
    {
        public global::gemini_uwp_bridge.KeyAction KeyAction;
        public string Description;
        public string Key;
        public global::Windows.System.VirtualKeyModifiers Modifiers;
        public KeyboardShortcutDefinition(global::gemini_uwp_bridge.KeyAction _KeyAction, string _Description, string _Key, global::Windows.System.VirtualKeyModifiers _Modifiers)
        {
            KeyAction = _KeyAction;
            Description = _Description;
            Key = _Key;
            Modifiers = _Modifiers;
        }
        public static bool operator ==(KeyboardShortcutDefinition x, KeyboardShortcutDefinition y) => x.KeyAction == y.KeyAction && x.Description == y.Description && x.Key == y.Key && x.Modifiers == y.Modifiers;
        public static bool operator !=(KeyboardShortcutDefinition x, KeyboardShortcutDefinition y) => !(x == y);
        public bool Equals(KeyboardShortcutDefinition other) => this == other;
        public override bool Equals(object obj) => obj is KeyboardShortcutDefinition other && this == other;
        public override int GetHashCode() => KeyAction.GetHashCode() ^ Description.GetHashCode() ^ Key.GetHashCode() ^ Modifiers.GetHashCode();
    }
}
