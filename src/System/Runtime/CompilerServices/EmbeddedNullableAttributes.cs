namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Emit an attribute like [Nullable({0})] on generated members of class, property, field, event, parameter, return value, or generic parameter [of a nested type].
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        /// <summary>
        /// This holds one nullability byte per position; the single-byte constructor wraps its
        /// value in a one-element array.
        /// </summary>
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte nullability)
        {
            NullableFlags = new byte[] { nullability };
        }

        /// <summary>
        /// The array is stored as given, without a copy, so later changes to the caller's array
        /// show through here.
        /// </summary>
        public NullableAttribute(byte[] nullability)
        {
            NullableFlags = nullability;
        }
    }

    /// <summary>
    /// Emit an attribute like [NullableContext({0})] on a generated member of class or method. Elements take binary values where 0 refers to "nullable unknown", 1 to "not nullable",   and 2 to "nullable".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        /// <summary>
        /// This is a single nullability byte that applies as the default for the whole member,
        /// following the 0, 1 and 2 meanings described above.
        /// </summary>
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }
}
