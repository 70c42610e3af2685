/*
 * Maps RataSprawa onto the PostgreSQL table rata_sprawa with EF Core's fluent API: named key and
 * index, snake_case columns, a sequence-filled id, and a many-to-one link through IdSprawy.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class RataSprawaConfiguration : IContextConfiguration<RataSprawa>
    {
        public void Configure(EntityTypeBuilder<RataSprawa> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("RataSprawa_pkey");

            entityBuilder.ToTable("rata_sprawa");

            entityBuilder.HasIndex(e => e.IdSprawy).HasName("fki_FkRataRataSprawy");

            // When an insert leaves ID unset, the database fills it from the RataSprawa_id_seq
            // sequence.
            entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("nextval('\"RataSprawa_id_seq\"'::regclass)");
            entityBuilder.Property(e => e.Data).HasColumnName("data");
            entityBuilder.Property(e => e.IdRb).HasColumnName("id_rb");
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("id_sprawy");
            entityBuilder.Property(e => e.TypRaty).HasColumnName("typ_raty");

            // With ClientSetNull, deleting the parent does not cascade: EF nulls IdSprawy only on
            // dependents it is tracking, and the database constraint gets no cascade action.
            entityBuilder.HasOne(d => d.IdSprawyNavigation).WithMany(p => p.RataSprawa)
                  .HasForeignKey(d => d.IdSprawy).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FkRataRataSprawy");
        }
    }
}
