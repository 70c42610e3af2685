/*
 * Two contexts count as the same when IsSameDbInfo judges their DatabaseInfo values equal; nothing
 * else on the contexts is compared.
 */
using Ixnoria.TheOverlord.DAL.Common.Interfaces;

using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.Common.ExtensionMethods;

public static class IDbContextExtensions
{
    public static bool IsSameContext(this IDbContext first, IDbContext other)
    {
        bool a = first.DatabaseInfo.IsSameDbInfo(other.DatabaseInfo);
        return a;
    }
}
