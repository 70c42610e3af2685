/*
 * EPU context with four settable entity sets on top of the shared sets; IDbContext also comes in
 * through ISharedContext.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models.EPU;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface IEPUContext : IDbContext, ISharedContext
{
    DbSet<KodyKlauzul> KodyKlauzul { get; set; }

    DbSet<Wierzyciele> Wierzyciele { get; set; }

    DbSet<Adnotacje> Adnotacje { get; set; }

    DbSet<SprawyBlokowane> SprawyBlokowane { get; set; }

}
