/*
 * Maps the SposobEgzekucji entity onto the Sposob_Egzekucji table for Entity Framework Core: its
 * primary key, an index on IdSprawy, the column names and the foreign key to IdSprawyNavigation,
 * all using explicit database constraint and index names.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;


namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class SposobEgzekucjiConfiguration : IContextConfiguration<SposobEgzekucji>
    {
        public void Configure(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<SposobEgzekucji> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("PK__Sposob_E__3214EC27D1841132");

            entityBuilder.ToTable("Sposob_Egzekucji");

            entityBuilder.HasIndex(e => e.IdSprawy).HasName("IX_Sposob_Egzekucji_ID_Sprawy");

            entityBuilder.Property(e => e.ID)
                    .HasColumnName("ID")
                    .HasDefaultValueSql("('1970-01-01T00:00:00')");
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("ID_Sprawy");
            entityBuilder.Property(e => e.SposobEgzekucji1).HasColumnName("Sposob_Egzekucji");

            // ClientSetNull makes EF clear IdSprawy on tracked dependents when the principal is
            // deleted, while the database itself gets no cascade action.
            entityBuilder.HasOne(d => d.IdSprawyNavigation)
                    .WithMany(p => p.SposobEgzekucji)
                    .HasForeignKey(d => d.IdSprawy)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Sposob_Egzekucji_Sprawa");
        }
    }
}
