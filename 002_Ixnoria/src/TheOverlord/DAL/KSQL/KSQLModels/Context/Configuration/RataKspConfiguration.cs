/*
 * Maps the RataKsp entity onto the PostgreSQL table rata_ksp with the EF Core fluent API. It sets
 * the key, indexes, column names and types, and links each row to three parent entities through
 * foreign keys.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#pragma warning disable CA1861 // Avoid constant arrays as arguments
#pragma warning disable IDE1006 // Naming Styles

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class RataKspConfiguration : IContextConfiguration<RataKsp>
{
    public void Configure(EntityTypeBuilder<RataKsp> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("rata_ksp_pkey");

        entityBuilder.ToTable("rata_ksp");

        entityBuilder.HasIndex(e => e.IdKsp).HasName("IX_RataKsp_id_ksp");

        entityBuilder.HasIndex(e => e.IdRaty).HasName("IX_RataKsp_id_raty");

        // The database fills id from the rata_ksp_id_seq sequence when an insert supplies no
        // value.
        entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("nextval('rata_ksp_id_seq'::regclass)");
        entityBuilder.Property(e => e.DataSplaty).HasColumnName("data_splaty");
        entityBuilder.Property(e => e.IdKsp).HasColumnName("id_ksp");
        entityBuilder.Property(e => e.IdRaty).HasColumnName("id_raty");
        entityBuilder.Property(e => e.IdStanu).HasColumnName("id_stanu");
        // Plain numeric with no precision or scale, so PostgreSQL keeps amounts at arbitrary
        // precision.
        entityBuilder.Property(e => e.NalOds).HasColumnName("nal_ods").HasColumnType("numeric");
        entityBuilder.Property(e => e.SplataOdsetek).HasColumnName("splata_odsetek").HasColumnType("numeric");
        entityBuilder.Property(e => e.SplataRaty).HasColumnName("splata_raty").HasColumnType("numeric");

        // Each row has one parent through IdKsp, and that parent's RataKsp collection lists its
        // rows.
        entityBuilder.HasOne(d => d.IdKspNavigation).WithMany(p => p.RataKsp).HasForeignKey(d => d.IdKsp).HasConstraintName("fk_rata_ksp_ksp");

        entityBuilder.HasOne(d => d.IdRatyNavigation).WithMany(p => p.RataKsp).HasForeignKey(d => d.IdRaty).HasConstraintName("fk_rata_ksp_raty");

        // No constraint name is given here, so EF Core uses its own default naming for this
        // foreign key.
        entityBuilder.HasOne(d => d.IdStanuNavigation).WithMany(p => p.RataKsp).HasForeignKey(d => d.IdStanu);
    }
}
