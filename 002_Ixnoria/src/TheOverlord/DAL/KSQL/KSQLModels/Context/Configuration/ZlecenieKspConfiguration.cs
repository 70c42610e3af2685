/*
 * Maps ZlecenieKsp onto the zlecenie_ksp table, where each row belongs to one Ksp row through
 * id_ksp and carries an amount and two short names.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class ZlecenieKspConfiguration : IContextConfiguration<ZlecenieKsp>
{
    public void Configure(EntityTypeBuilder<ZlecenieKsp> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("pk_zlecenie_ksp");

        entityBuilder.ToTable("zlecenie_ksp");

        // A plain index on the foreign key column; only its name is configured.
        entityBuilder.HasIndex(e => e.IdKsp).HasName("idx_zlec_ksp");

        entityBuilder.Property(e => e.ID)
            .HasDefaultValueSql("nextval('zlecenie_ksp_sq'::regclass)")
            .HasColumnName("id");
        entityBuilder.Property(e => e.IdKsp).HasColumnName("id_ksp");
        // numeric(18,2) stores exact values with two decimal places, leaving up to 16 digits
        // before the point.
        entityBuilder.Property(e => e.Kwota)
            .HasColumnName("kwota")
            .HasColumnType("numeric(18,2)");
        // HasMaxLength(64) caps each name column at 64 characters.
        entityBuilder.Property(e => e.Nazwa1).HasColumnName("nazwa1").HasMaxLength(64);
        entityBuilder.Property(e => e.Nazwa2).HasColumnName("nazwa2").HasMaxLength(64);

        // Deleting a Ksp nulls id_ksp only on tracked orders, as in the mapping above.
        entityBuilder.HasOne(d => d.IdKspNavigation).WithMany(p => p.ZlecenieKsp)
            .HasForeignKey(d => d.IdKsp)
            .HasConstraintName("fk_zlec_ksp_reference_ksp").OnDelete(DeleteBehavior.ClientSetNull);
    }
}
