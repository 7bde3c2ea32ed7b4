// The CreateInstance members of the projected classes' factory classes, whose bodies were not in this
// tree: each calls its factory-interface slot (from 6, in the order of the class's constructors)
// through the CsWinRT adapter (stubs/CsWinRTAdapter/AbiCall.cs) and returns the new object's pointer.
