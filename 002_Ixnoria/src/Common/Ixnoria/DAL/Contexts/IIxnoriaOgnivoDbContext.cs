using Ixnoria.Common.Ixnoria.DAL.Models;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

/// <summary>
/// The bank-account seizure tables together with saving and disposal.
/// </summary>
public interface IIxnoriaOgnivoDbContext : IIxnoriaOgnivoContext, IDbContext
{
}
