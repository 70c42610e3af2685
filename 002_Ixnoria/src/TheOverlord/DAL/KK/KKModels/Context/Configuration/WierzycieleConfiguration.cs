/*
 * Maps the Wierzyciele entity onto the "wierzyciele" table with Entity Framework Core, setting
 * primary key and index names, column names, and database-side defaults for the two id columns.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class WierzycieleConfiguration : IContextConfiguration<Wierzyciele>
    {
        public void Configure(EntityTypeBuilder<Wierzyciele> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("wierzyciele_pk");
            entityBuilder.ToTable("wierzyciele");

            entityBuilder.HasIndex(x => x.IdOsoba).HasName("Wierzyciele_id_IDOSOBA_idx");
            entityBuilder.HasIndex(x => x.IdSprawy).HasName("Wierzyciele_id_IDSPRAWY_idx");
            entityBuilder.Property(x => x.ID).HasColumnName("id");
            // When this property holds its CLR default, EF Core leaves it out of the INSERT and
            // PostgreSQL fills it from the sequence through nextval; the same applies to the next
            // line.
            entityBuilder.Property(x => x.IdOsoba).HasColumnName("id_idosoba").HasDefaultValueSql("nextval('seq_wierzyciele_id_idosoba'::regclass)");
            entityBuilder.Property(x => x.IdSprawy).HasColumnName("id_idsprawy").HasDefaultValueSql("nextval('seq_wierzyciele_id_idsprawy'::regclass)");
            entityBuilder.Property(x => x.ZwolnienieOdKosztowSadowychKomorniczych).HasColumnName("zw_k");//bool
        }
    }
}
