namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// This marks attribute types as private to the assembly.
    /// </summary>
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
        // Empty because this is just an assembly-private marker attribute.
    }
}
