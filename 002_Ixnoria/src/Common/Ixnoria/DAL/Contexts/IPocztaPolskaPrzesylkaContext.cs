/*
 * Poczta Polska shipment sets. Like the Ognivo context, this contract does not extend IDbContext,
 * so it declares no save method.
 */
using Ixnoria.Common.DAL.Models.PocztaPolska;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

public interface IPocztaPolskaPrzesylkaContext
{
    DbSet<PrzesylkaPismo> PrzesylkaPismo { get; }
    DbSet<Przesylka> PocztaPolskaPrzesylka { get; }
    DbSet<PrzesylkaZdarzenia> PocztaPolskaZdarzeniaPrzesylka { get; }
}
