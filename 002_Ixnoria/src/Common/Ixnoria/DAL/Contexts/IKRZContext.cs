/*
 * KRZ context contract over debtors, their statuses and last check statuses, decision types,
 * announcements with categories and subcategories, and reports; saving and disposal come from
 * IDbContext.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models.KRZ;

namespace Ixnoria.Common.Ixnoria.DAL.Contexts;

public interface IKRZContext : IDbContext
{
    /// <summary>
    /// Debtor resolves to the KRZ model namespace; ISmartSMS2Context uses a different Debtor type
    /// from its own namespace.
    /// </summary>
    Microsoft.EntityFrameworkCore.DbSet<Debtor> Debtors { get; }
    Microsoft.EntityFrameworkCore.DbSet<DebtorStatus> DebtorStatuses { get; }
    Microsoft.EntityFrameworkCore.DbSet<DebtorLastCheckStatus> DebtorLastCheckStatuses { get; }
    Microsoft.EntityFrameworkCore.DbSet<DecisionType> DecisionTypes { get; }
    Microsoft.EntityFrameworkCore.DbSet<Announcement> Announcements { get; }
    Microsoft.EntityFrameworkCore.DbSet<AnnouncementCategory> AnnouncementCategories { get; }
    Microsoft.EntityFrameworkCore.DbSet<AnnouncementSubcategory> AnnouncementSubcategories { get; }
    Microsoft.EntityFrameworkCore.DbSet<Report> Reports { get; }
}
