/*
 * Maps EIxnoriaSoftware members to and from two keys declared by attributes, a GUID and a unique
 * name. The forward methods read the attribute of one member. The reverse overloads, one on Guid
 * and one on string, compute the key of every member on each call and return the first match in
 * EnumCollection's order, or null.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Utils;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Softwares;

public static class IxnoriaSoftwareEnumExtensions
{
    public static Guid GetId(this EIxnoriaSoftware software)
    {
        var guid = software.GetAttributeValue((GuidAttribute attr) => attr.Value);
        return guid;
    }

    public static EIxnoriaSoftware? GetIxnoriaSoftwareType(this Guid ixnoriaSoftwareId)
    {
        var pairs = new EnumCollection<EIxnoriaSoftware>().Select(x => (Software: x, GuidId: x.GetId())).ToArray();

        return pairs.Any(pair => pair.GuidId == ixnoriaSoftwareId) ?
            pairs.First(pair => pair.GuidId == ixnoriaSoftwareId).Item1 :
            null;
    }

    public static string GetUniqueName(this EIxnoriaSoftware software)
    {
        var name = software.GetAttributeValue((UniqueNameAttribute attr) => attr.Value);
        return name;
    }

    public static EIxnoriaSoftware? GetIxnoriaSoftwareType(this string uniqueName)
    {
        // The string == comparison is ordinal and case-sensitive, so a name that differs from a
        // declared one only in letter case yields null.
        var pairs = new EnumCollection<EIxnoriaSoftware>().Select(x => (Software: x, UniqueName: x.GetUniqueName())).ToArray();

        return pairs.Any(pair => pair.UniqueName == uniqueName) ?
            pairs.First(pair => pair.UniqueName == uniqueName).Item1 :
            null;
    }
}
