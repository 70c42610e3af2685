/*
 * Maps the KspWplacajacy entity onto the ksp_wplacajacy table with EF Core's fluent API, setting
 * its key, index, column names, database-side defaults and two foreign-key relationships.
 * Configure only records model metadata on the builder it is given and keeps no state.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class KspWplacajacyConfiguration : IContextConfiguration<KspWplacajacy>
    {
        public void Configure(EntityTypeBuilder<KspWplacajacy> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID)
                .HasName("Ksp_wplacajacy_pk");

            entityBuilder.ToTable("ksp_wplacajacy");

            entityBuilder.HasIndex(e => e.IdKsp)
                .HasName("Ksp_wplacajacy_Ksp_IdKsp_fk");

            // The id is filled from a PostgreSQL sequence in the KSP schema, so rows inserted
            // without an ID get the next sequence value.
            entityBuilder.Property(e => e.ID)
                .HasColumnName("id")
                .HasDefaultValueSql("nextval('\"KSP\".ksp_wplacajacy_id_seq'::regclass)");

            entityBuilder.Property(e => e.IdKsp).HasColumnName("id_ksp");

            entityBuilder.Property(e => e.IdSaduWpl).HasColumnName("id_sadu_wpl");

            entityBuilder.Property(e => e.IdUczestnika).HasColumnName("id_uczestnika");

            entityBuilder.Property(e => e.Typ).HasColumnName("typ");

            // The database supplies 0 for typ2 when an insert omits it.
            entityBuilder.Property(e => e.Typ2).HasColumnName("typ2").HasDefaultValueSql("0");

            // With ClientSetNull, deleting a tracked Ksp makes EF Core null IdKsp on loaded
            // dependents rather than asking the database to cascade.
            entityBuilder.HasOne(d => d.IdKspNavigation)
                .WithMany(p => p.KspWplacajacy)
                .HasForeignKey(d => d.IdKsp)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("Ksp_wplacajacy_Ksp_IdKsp_fk");

            // No OnDelete is given here, so EF Core's conventional delete behaviour applies to the
            // participant link.
            entityBuilder.HasOne(d => d.IdUczestnikaNavigation)
                .WithMany(p => p.KspWplacajacy)
                .HasForeignKey(d => d.IdUczestnika)
                .HasConstraintName("Ksp_wplacajacy_Uczestnik_id_uczestnika_fk");
        }
    }
}
