namespace Ixnoria.Utils.Reflection.Helpers;

/// <summary>
/// Marks a property that AllPropertiesToStringHelper leaves out of the text it logs.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class CustomDoNotLogAttribute : Attribute
{
}
