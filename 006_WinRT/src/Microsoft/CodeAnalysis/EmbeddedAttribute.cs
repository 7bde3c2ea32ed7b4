namespace Microsoft.CodeAnalysis
{
    using System;

    /// <summary>
    /// Indicates that the compiler can emit the attributed type to an assembly when needed by
    /// that assembly rather than emitting a reference to the type defined in this assembly.
    /// </summary>
    internal sealed class EmbeddedAttribute : Attribute
    {
        /// <summary>
        /// Takes no arguments; only its presence on a type matters.
        /// </summary>
        public EmbeddedAttribute()
        {
        }
    }
}
