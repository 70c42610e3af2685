/*
 * Maps the Trzeciodluznicy entity to the trzeciodluznicy table with EF Core, giving the key and
 * each index an explicit name. Each of the IdDluznik, IdOsoba and IdSprawy columns gets its own
 * index and a SQL default of NULL, so an insert that omits one of them leaves it NULL.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class TrzeciodluznicyConfiguration
        : IContextConfiguration<Trzeciodluznicy>
    {
        public void Configure(EntityTypeBuilder<Trzeciodluznicy> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("trzeciodluznicy_pkey");

            entityBuilder.ToTable("trzeciodluznicy");

            // The explicit index names replace the ones EF Core would otherwise generate.
            entityBuilder.HasIndex(x => x.IdDluznik).HasName("trzeciodluznicy_id_dluznik_idx");
            entityBuilder.HasIndex(x => x.IdOsoba).HasName("trzeciodluznicy_id_osoba_idx");
            entityBuilder.HasIndex(x => x.IdSprawy).HasName("trzeciodluznicy_id_sprawy_idx");

            // Every column is named one by one, because the snake_case column names differ from
            // the property names.
            entityBuilder.Property(x => x.ID).HasColumnName("id");
            entityBuilder.Property(x => x.IdDluznik).HasColumnName("id_dluznik").HasDefaultValueSql("(NULL)");
            entityBuilder.Property(x => x.IdOsoba).HasColumnName("id_osoba").HasDefaultValueSql("(NULL)");
            entityBuilder.Property(x => x.IdSprawy).HasColumnName("id_sprawy").HasDefaultValueSql("(NULL)");
        }
    }
}
