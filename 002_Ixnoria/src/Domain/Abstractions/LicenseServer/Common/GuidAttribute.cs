/*
 * Attribute that parses a GUID string once, when it is constructed, and exposes the result as
 * Value.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Common;

internal class GuidAttribute : Attribute
{
    private readonly Guid _guid;

    public GuidAttribute(string guid)
    {
        _guid = Guid.Parse(guid);
    }

    public Guid Value => _guid;
}
