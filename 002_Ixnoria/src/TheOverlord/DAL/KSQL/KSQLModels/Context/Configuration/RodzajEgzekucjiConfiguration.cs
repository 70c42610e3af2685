/*
 * Maps RodzajEgzekucji onto the table rata_sprawa's sibling rodzaj_egzekucji, configuring only the
 * sequence-backed id and the indexed IdSprawy foreign key to its parent record.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class RodzajEgzekucjiConfiguration : IContextConfiguration<RodzajEgzekucji>
    {
        public void Configure(EntityTypeBuilder<RodzajEgzekucji> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("RodzajEgzekucji_pkey");

            entityBuilder.ToTable("rodzaj_egzekucji");

            entityBuilder.HasIndex(e => e.IdSprawy).HasName("fki_FkRodzajDetailsRodzajEgzekucji");

            // As with other tables here, the id default comes from a dedicated sequence,
            // RodzajEgzekucji_id_seq.
            entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("nextval('\"RodzajEgzekucji_id_seq\"'::regclass)");
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("id_sprawy");

            // The parent exposes these rows as its RodzajEgzekucji collection, and parent deletes
            // null tracked foreign keys instead of cascading.
            entityBuilder.HasOne(d => d.IdSprawyNavigation).WithMany(p => p.RodzajEgzekucji)
                  .HasForeignKey(d => d.IdSprawy).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FkRodzajDetailsRodzajEgzekucji");
        }
    }
}
