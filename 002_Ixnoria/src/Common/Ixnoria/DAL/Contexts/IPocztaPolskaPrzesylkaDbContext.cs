using Ixnoria.Common.Ixnoria.DAL.Models;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

/// <summary>
/// The postal tracking tables together with saving and disposal.
/// </summary>
public interface IPocztaPolskaPrzesylkaDbContext : IPocztaPolskaPrzesylkaContext, IDbContext
{
}
