/*
 * EF Core context contract with average salary and announcement sets; saving and disposal are
 * inherited from IDbContext.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models.CommonData;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

public interface ICommonDataContext : IDbContext
{
    Microsoft.EntityFrameworkCore.DbSet<AverageSalary> AverageSalarys { get; }
    Microsoft.EntityFrameworkCore.DbSet<GusAnnouncement> GusAnnouncements { get; }
}
