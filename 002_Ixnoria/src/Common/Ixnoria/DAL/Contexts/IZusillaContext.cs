/*
 * Exposes seven Zusilla entity sets, with saving and disposal inherited from IDbContext.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models.Zusilla;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

public interface IZusillaContext : IDbContext
{
    /// <summary>
    /// The property name and the entity type differ here: ZusillaPlikPdf is a set of ZusillaPliki.
    /// </summary>
    Microsoft.EntityFrameworkCore.DbSet<ZusillaPliki> ZusillaPlikPdf { get; }
    Microsoft.EntityFrameworkCore.DbSet<ZusillaOdpowiedz> ZusillaOdpowiedzi { get; }
    Microsoft.EntityFrameworkCore.DbSet<ZusillaOdpowiedzOsobaZglaszajaca> ZusillaOdpowiedziOsobyZglaszajace { get; }
    Microsoft.EntityFrameworkCore.DbSet<ZusillaRachunek> ZusillaRachunki { get; }
    Microsoft.EntityFrameworkCore.DbSet<ZusillaNierozpoznanyPlik> ZusillaNierozpoznanePliki { get; }
    Microsoft.EntityFrameworkCore.DbSet<ZusillaPlikNiebedacyOdpowiedzia> ZusillaPlikiNiebedaceOdpowiedzia { get; }
    /// <summary>
    /// The property name uses the singular Rachunek, while the entity type is
    /// ZusillaRachunekDluznik.
    /// </summary>
    Microsoft.EntityFrameworkCore.DbSet<ZusillaRachunekDluznik> ZusillaRachunekDluznicy { get; }

}
