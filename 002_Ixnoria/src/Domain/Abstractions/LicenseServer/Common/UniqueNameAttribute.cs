/*
 * Attribute that holds a name string exactly as given and returns it through Value.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Common;

internal class UniqueNameAttribute : Attribute
{
    private readonly string _name;

    public UniqueNameAttribute(string name)
    {
        _name = name;
    }

    public string Value => _name;
}
