/*
 * Maps each ELicensedCzynnosc member to the GUID declared in its GuidAttribute, and maps a GUID
 * back to a member. The reverse lookup reads the attribute of every member on each call.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Utils;

namespace Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;

public static class LicensedCzynnoscEnumExtensions
{
    public static Guid GetId(this ELicensedCzynnosc licensedAction)
    {
        var guid = licensedAction.GetAttributeValue((GuidAttribute attr) => attr.Value);
        return guid;
    }

    public static ELicensedCzynnosc? GetCzynnoscType(this Guid licensedActionId)
    {
        var pairs = new EnumCollection<ELicensedCzynnosc>().Select(x => (LicensedCzynnosc: x, GuidId: x.GetId())).ToArray();

        // Returns the first member whose GUID matches, following EnumCollection's order, or null
        // when no member matches.
        return pairs.Any(pair => pair.GuidId == licensedActionId) ?
            pairs.First(pair => pair.GuidId == licensedActionId).Item1 :
            null;
    }
}
