/*
 * Maps the Wersja entity onto the Wersja table, whose only mapped column, wersja_bazy, holds
 * WersjaBazy.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class WersjaConfiguration : IContextConfiguration<Wersja>
    {
        public void Configure(EntityTypeBuilder<Wersja> entityBuilder)
        {
            // WersjaBazy serves as the key, so each value can occur only once.
            entityBuilder.HasKey(e => e.WersjaBazy);
            entityBuilder.ToTable("Wersja");

            entityBuilder.Property(e => e.WersjaBazy).HasColumnName("wersja_bazy");
        }
    }
}
