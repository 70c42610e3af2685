/*
 * Groups the nine Ognivo entity sets. Unlike IKRZContext or IZusillaContext, it does not extend
 * IDbContext, so the contract itself offers no SaveChanges or Dispose.
 */
using Ixnoria.Common.DAL.Models.Ognivo;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

/// <summary>
/// Every set is get-only, so callers can query and modify the sets but cannot replace them.
/// </summary>
public interface IIxnoriaOgnivoContext
{
    DbSet<OgnivoNotification> OgnivoNotifications { get; }
    DbSet<OgnivoRachunekBankowy> OgnivoRachunkiBankowe { get; }
    DbSet<OgnivoRachunekBankowyDluznika> OgnivoRachunkiBankoweDluznikow { get; }
    DbSet<OgnivoResponse> OgnivoResponses { get; }
    DbSet<OgnivoWyslanePismo> OgnivoWyslanePisma { get; }
    DbSet<OgnivoWyslanePismoDluznik> OgnivoWyslanePismaDluznicy { get; }
    DbSet<OgnivoZajetyRachunek> OgnivoZajeteRachunki { get; }
    DbSet<OgnivoSprawdzoneOdpowiedzi> OgnivoSprawdzoneOdpowiedzi { get; }
    DbSet<OgnivoWyslanePismoTresc> OgnivoWyslanePismaTresci { get; }
}
