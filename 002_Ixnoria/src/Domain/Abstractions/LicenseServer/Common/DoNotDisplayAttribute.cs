namespace Ixnoria.Domain.Abstractions.LicenseServer.Common;

/// <summary>
/// Marks an enum value that is not shown to the user.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
internal class DoNotDisplayAttribute : Attribute
{
}
