/*
 * Maps the WynagrodzenieDluznika entity onto the wynagrodzenie_dluznik table, where each row links
 * one Dluznik row to one Wynagrodzenie row through two foreign keys. Configure only declares
 * schema on the builder it is given: the key, the index, the column names and both relationships.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class WynagrodzenieDluznikaConfiguration : IContextConfiguration<WynagrodzenieDluznika>
{
    public void Configure(EntityTypeBuilder<WynagrodzenieDluznika> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("pk_wynagrodzenie_dluznik");

        entityBuilder.ToTable("wynagrodzenie_dluznik");

        // The index spans both foreign key columns, with the debtor column first; the code sets
        // only its name, not uniqueness.
        entityBuilder.HasIndex(e => new
        {
            e.IdDluznika,
            e.IdWynagrodzenia
        }).HasName("uk_wynagrodzenie_dluznik");

        // The id is filled by PostgreSQL from the named sequence when an insert sends no value.
        entityBuilder.Property(e => e.ID)
            .HasDefaultValueSql("nextval('wynagrodzenie_dluznik_sq'::regclass)")
            .HasColumnName("id");
        entityBuilder.Property(e => e.IdDluznika).HasColumnName("id_dluznika");
        entityBuilder.Property(e => e.IdWynagrodzenia).HasColumnName("id_wynagrodzenia");

        // With ClientSetNull, deleting a principal makes EF null this key only on dependents it is
        // tracking, and the database constraint itself takes no action.
        entityBuilder.HasOne(d => d.IdDluznikaNavigation).WithMany(p => p.WynagrodzenieDluznika)
            .HasForeignKey(d => d.IdDluznika)
            .HasConstraintName("fk_wynagrzd_reference_dluznik").OnDelete(DeleteBehavior.ClientSetNull);

        entityBuilder.HasOne(d => d.IdWynagrodzeniaNavigation).WithMany(p => p.WynagrodzenieDluznika)
            .HasForeignKey(d => d.IdWynagrodzenia)
            .HasConstraintName("fk_wynagrzd_reference_wynagrodzenie").OnDelete(DeleteBehavior.ClientSetNull);
    }
}
