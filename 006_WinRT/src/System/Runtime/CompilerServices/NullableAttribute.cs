/*
 * Attribute that carries nullability flags as a byte array. It may appear once on a class,
 * property, field, event, parameter, return value or generic parameter, and it is not inherited.
 */
namespace System.Runtime.CompilerServices
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field |
                    AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue |
                    AttributeTargets.GenericParameter,
                    AllowMultiple = false,
                    Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
#pragma warning disable CS3021
        public readonly byte[] NullableFlags;
#pragma warning restore CS3021

        #pragma warning disable CA1019
        /// <summary>
        /// A single flag is wrapped in a one-element array, so NullableFlags has the same shape as
        /// the array constructor's input.
        /// </summary>
        public NullableAttribute(byte e)
        {
            NullableFlags = new byte[] { e };
        }

        /// <summary>
        /// Stores the caller's array reference itself, not a copy.
        /// </summary>
        public NullableAttribute(byte[] e)
        {
            NullableFlags = e;
        }
    }
}
