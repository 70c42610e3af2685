/*
 * Maps PelnomocnikDl onto its PostgreSQL table for Entity Framework Core: the named primary key,
 * column names, a sequence default for ID, and four many-to-one relationships, each with a named
 * foreign-key constraint.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class PelnomocnikDlConfiguration : IContextConfiguration<PelnomocnikDl>
{
    public void Configure(EntityTypeBuilder<PelnomocnikDl> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("PelnomocnikDlPK");

        entityBuilder.ToTable("PelnomocnikDl");

        // The default makes PostgreSQL draw ID from the sequence whenever an insert leaves the
        // column out.
        entityBuilder.Property(e => e.ID).HasColumnName("ID").HasDefaultValueSql("nextval('pelnomocnikdl_id_seq'::regclass)");
        entityBuilder.Property(e => e.DataKoncowa).HasColumnName("dataKoncowa");
        entityBuilder.Property(e => e.IdAdresu).HasColumnName("idAdresu");
        entityBuilder.Property(e => e.IdDluznika).HasColumnName("idDluznika");
        entityBuilder.Property(e => e.IdKonta).HasColumnName("idKonta");
        entityBuilder.Property(e => e.IdUczestnika).HasColumnName("idUczestnika");
        entityBuilder.Property(e => e.Typ).HasColumnName("typ");

        // With no OnDelete here, EF's convention applies: cascade if IdAdresu is non-nullable,
        // ClientSetNull if nullable.
        entityBuilder.HasOne(d => d.IdAdresuNavigation).WithMany(p => p.PelnomocnikDl)
            .HasForeignKey(d => d.IdAdresu)
            .HasConstraintName("PelnomocnikDl_AdresDoKorespondencji_FK");

        // ClientSetNull only nulls IdDluznika on dependents EF is tracking; the database gets no
        // cascade, so deleting a principal with untracked dependents is rejected.
        entityBuilder.HasOne(d => d.IdDluznikaNavigation).WithMany(p => p.PelnomocnikDl)
            .HasForeignKey(d => d.IdDluznika)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("PelnomocnikVehicle_Dluznik_FK");

        entityBuilder.HasOne(d => d.IdKontaNavigation).WithMany(p => p.PelnomocnikDl)
            .HasForeignKey(d => d.IdKonta)
            .HasConstraintName("PelnomocnikDl_KontoBankowe_FK");

        // Same delete behavior as the IdDluznika relationship.
        entityBuilder.HasOne(d => d.IdUczestnikaNavigation).WithMany(p => p.PelnomocnikDl)
            .HasForeignKey(d => d.IdUczestnika)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("PelnomocnikUczestnik_Uczestnik_FK");
    }
}
