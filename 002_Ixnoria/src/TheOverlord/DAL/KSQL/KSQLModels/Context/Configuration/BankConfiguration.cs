/*
 * Maps the Bank entity to the Bank table with EF Core's fluent API, setting its key, indexes,
 * column names, string limits and its required link to IdUczestnikaNavigation.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class BankConfiguration : IContextConfiguration<Bank>
{
    #region Functions

    public void Configure(EntityTypeBuilder<Bank> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("PkAkce");

        entityBuilder.ToTable("Bank");

        entityBuilder.HasIndex(e => e.IdUczestnika).HasName("I_BankUczestnik");

        // Composite index with IdUczestnika first, so it also serves lookups filtered on
        // IdUczestnika alone.
        entityBuilder.HasIndex(e => new { e.IdUczestnika, e.ID }).HasName("I_UnikatowyNumerBank");

        // Inserts that omit ID take the next value from the database sequence named Bank, which
        // must exist.
        entityBuilder.Property(e => e.ID)
            .HasColumnName("ID")
            .HasDefaultValueSql("NEXT VALUE FOR [Bank]");
        entityBuilder.Property(e => e.IdUczestnika).HasColumnName("Id_uczestnika");
        entityBuilder.Property(e => e.TypBanku).HasColumnName("typ_Banku");

        entityBuilder.HasOne(d => d.IdUczestnikaNavigation).WithMany(p => p.Bank)
            .HasForeignKey(d => d.IdUczestnika)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FkAkceUczestnik");

        entityBuilder.Property(e => e.IdentyfikatorBanku)
            .IsRequired()
            .HasMaxLength(11)
            .HasColumnName("Identyfikator_banku");
        entityBuilder.Property(e => e.NazwaBanku1)
            .IsRequired()
            .HasColumnName("Nazwa_banku1")
            .HasMaxLength(40);
        // Optional column; the database fills in its default when an insert omits it.
        entityBuilder.Property(e => e.NazwaBanku2)
            .HasColumnName("Nazwa_banku2")
            .HasMaxLength(40)
            .HasDefaultValueSql("((0))");
    }

    #endregion
}
