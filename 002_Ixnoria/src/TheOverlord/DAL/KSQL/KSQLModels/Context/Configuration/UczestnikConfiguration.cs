/*
 * Maps the Uczestnik entity onto the Uczestnik table for Entity Framework Core, giving each column
 * its name, length limit and database-side default. The key and the foreign key get explicit
 * constraint names. The foreign key links each row through idUS to the entity reached by
 * IdUsNavigation.
 */
using System;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class UczestnikConfiguration : IContextConfiguration<Uczestnik>
{
    public void Configure(EntityTypeBuilder<Uczestnik> entityBuilder)
    {
        // HasName names the primary key constraint in the model, so schema generated from it uses
        // this name rather than one built by convention.
        entityBuilder.HasKey(k => k.ID).HasName("IDX__Uczestnik__ID__3E");

        entityBuilder.ToTable("Uczestnik");

        // Because ID has a SQL default, EF leaves ID out of the INSERT when it holds its CLR
        // default, and the database's value is stored.
        entityBuilder.Property(static p => p.ID)
            .HasDefaultValueSql("((0))")
            .HasColumnName("ID");
        entityBuilder.Property(p => p.DataKoncowa).HasColumnName("DataKoncowa");
        entityBuilder.Property(p => p.DataUrodzenia).HasColumnName("DataUrodzenia");
        // The null-forgiving operators in these lambdas only silence nullable warnings; they do
        // not change the mapping.
        entityBuilder.Property(static p => p.EfakturyEmail!)
            .HasColumnName("EFakturyEmail")
            .HasMaxLength(64);
        // For a string the CLR default is null, so a null Email is left out of the INSERT and the
        // database stores an empty string.
        entityBuilder.Property(static p => p.Email!)
            .HasColumnName("Email")
            .HasMaxLength(64)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.Email2!)
            .HasColumnName("Email2")
            .HasMaxLength(64);
        entityBuilder.Property(static p => p.KodPocztowy!)
            .HasColumnName("KodPocztowy")
            .HasMaxLength(8);
        entityBuilder.Property(static p => p.Miejscowosc!)
            .HasColumnName("Miejscowosc")
            .HasMaxLength(32)
            .HasDefaultValueSql("(N'')");
        // Nazwa1 is required and has no SQL default, so every insert must supply a value of at
        // most 42 characters.
        entityBuilder.Property(static p => p.Nazwa1!)
            .IsRequired()
            .HasColumnName("Nazwa1")
            .HasMaxLength(42);
        entityBuilder.Property(static p => p.Nazwa2!)
            .HasColumnName("Nazwa2")
            .HasMaxLength(42)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.Nazwa3!)
            .HasColumnName("Nazwa3")
            .HasMaxLength(128)
            .HasDefaultValueSql("(N'')");
        // NazwaUczestnika is also required with no default, and its limit is shorter at 25.
        entityBuilder.Property(static p => p.NazwaUczestnika!)
            .IsRequired()
            .HasColumnName("NazwaUczestnika")
            .HasMaxLength(25);
        entityBuilder.Property(static p => p.NazwaUsc!)
            .HasColumnName("NazwaUSC")
            .HasMaxLength(128);
        entityBuilder.Property(static p => p.Nip!)
            .HasColumnName("NIP")
            .HasMaxLength(20)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.NrDokumentuTozsamosci!)
            .HasColumnName("NrDokumentuTozsamosci")
            .HasMaxLength(20)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.NrDomu!)
            .HasColumnName("NrDomu")
            .HasMaxLength(10)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.NrMieszkania!)
            .HasColumnName("NrMieszkania")
            .HasMaxLength(10)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.Pesel!)
            .HasColumnName("PESEL")
            .HasMaxLength(11)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.Poczta!)
            .HasColumnName("Poczta")
            .HasMaxLength(32);
        entityBuilder.Property(static p => p.Regon!)
            .HasColumnName("Regon")
            .HasMaxLength(14)
            .HasDefaultValueSql("(N'')");
        entityBuilder.Property(static p => p.Telefon!)
            .HasColumnName("Telefon")
            .HasMaxLength(64)
            .HasDefaultValueSql("(N'')");
        // These two properties, like the dates above, are mapped only by column name, with no
        // length or default.
        entityBuilder.Property(p => p.TypDokumentuTozsamosci).HasColumnName("TypDokumentuTozsamosci");
        entityBuilder.Property(p => p.TypUczestnika).HasColumnName("TypUczestnika");
        entityBuilder.Property(static p => p.Ulica!)
            .HasColumnName("Ulica")
            .HasMaxLength(64)
            .HasDefaultValueSql("(N'')");
        // The column name differs in case from the property name, which is why it is set
        // explicitly.
        entityBuilder.Property(p => p.IdUs).HasColumnName("idUS");

        // Each row points through IdUs to at most one IdUsNavigation, and that entity lists its
        // dependents in InverseIdUsNavigation.
        entityBuilder.HasOne(static d => d.IdUsNavigation)
            .WithMany(static p => p.InverseIdUsNavigation)
            .HasForeignKey(static d => d.IdUs)
            .HasConstraintName("FK__Uczestnik__idUS__01");
    }
}
