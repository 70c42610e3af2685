/*
 * Maps the KontoBankowe entity onto its SQL Server table for Entity Framework Core: key,
 * sequence-generated ID, column names and lengths, an index, and its links to an address and a
 * bank. Configure applies all of these rules to the builder it receives.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class KontoBankoweConfiguration :
    DAL.Common.DbContextsManagement.IContextConfiguration<KontoBankowe>
{
    public void Configure(
        EntityTypeBuilder<KontoBankowe> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID)
            .HasName("PK_Konto");

        entityBuilder.ToTable("KontoBankowe");

        entityBuilder
            .HasIndex(
                e =>
                    new { e.IdBanku, e.ID })
            .HasName("KontoBankowe_UNIQUE");

        // When a new row is inserted, its ID comes from the database sequence ID_KontoBankowe,
        // which is set as the column's SQL default.
        entityBuilder
            .Property(e => e.ID)
            .HasColumnName("ID")
            .HasDefaultValueSql("(NEXT VALUE FOR [ID_KontoBankowe])");
        // These two columns have a leading underscore, so their names differ from the property
        // names.
        entityBuilder
            .Property(e => e.DomyslnyAdres)
            .HasColumnName("_DomyslnyAdres");
        entityBuilder
            .Property(e => e.IdBanku)
            .HasColumnName("_IdBanku");
        // Columns named with nameof follow the property name, so renaming the property renames the
        // mapped column.
        entityBuilder
            .Property(e => e.NazwaBanku2)
            .HasColumnName(nameof(KontoBankowe.NazwaBanku2))
            .HasMaxLength(40);
        entityBuilder
            .Property(e => e.NrKontaBankowego)
            .IsRequired(true)
            .HasColumnName(nameof(KontoBankowe.NrKontaBankowego))
            .HasMaxLength(45);

        entityBuilder
            .HasOne(
                d => d.DomyslnyAdresNavigation)
            .WithMany(
                p => p.KontoBankowe)
            .HasForeignKey(
                d => d.DomyslnyAdres)
            .HasConstraintName("Konto_Adres_FK");

        // ClientSetNull: when a tracked bank is deleted, EF sets IdBanku to null on the accounts
        // it has loaded, and the database constraint takes no action.
        entityBuilder
            .HasOne(
                d => d.IdBankuNavigation)
            .WithMany(
                p => p.KontoBankowe)
            .HasForeignKey(
                d => d.IdBanku)
            .OnDelete(
                DeleteBehavior.ClientSetNull)
            .HasConstraintName("Konto_Bank_FK");
        
        entityBuilder
            .Property(e => e.DataKoncowa)
            .HasColumnName(nameof(KontoBankowe.DataKoncowa));
    }
}
