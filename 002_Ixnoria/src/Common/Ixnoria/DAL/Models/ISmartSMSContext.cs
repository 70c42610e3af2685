/*
 * SmartSMS context with eight entity sets alongside the shared sets; saving goes through the
 * inherited IDbContext.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.SmartSMS;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface ISmartSMSContext : IDbContext, ISharedContext
{
    DbSet<Sprawa> Sprawy { get; set; }
    /// <summary>
    /// The property is named Dluznicy, but its entity type is Uczestnik.
    /// </summary>
    DbSet<Uczestnik> Dluznicy { get; set; }
    DbSet<NumerTelefonu> NumeryTelefonow { get; set; }
    DbSet<Rata> Raty { get; set; }
    DbSet<OkresMonitorowania> OkresyMonitorowania { get; set; }
    DbSet<OkresPozaMonitorowaniem> OkresyPozaMonitorowaniem { get; set; }
    DbSet<HistoriaWiadomosci> HistoriaWiadomosci { get; set; }
    DbSet<ObsluzonyDzien> ObsluzoneDni { get; set; }
}
