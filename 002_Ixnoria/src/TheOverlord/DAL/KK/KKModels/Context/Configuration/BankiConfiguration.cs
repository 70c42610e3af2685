/*
 * Maps the Banki entity onto the "banki" table for Entity Framework Core by naming two indexes,
 * binding each property to a column and capping string lengths. Configure receives the builder for
 * Banki, applies every setting to it and returns nothing.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

#pragma warning disable 1591

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class BankiConfiguration : IContextConfiguration<Banki>
    {
        public void Configure(EntityTypeBuilder<Banki> entityBuilder)
        {
            entityBuilder
                .ToTable("banki");

            // Neither index calls IsUnique, so both stay non-unique, and HasName fixes their names
            // so the model uses these exact names instead of ones generated by convention.
            entityBuilder
                .HasIndex(e => e.KodPocztowy)
                .HasName("_dta_index_banki_15_1939580737__K12");

            entityBuilder
                .HasIndex(e => e.NrRozliczeniowy)
                .HasName("_dta_index_banki_15_1939580737__K11");

            entityBuilder
                .Property(e => e.ID)
                .HasColumnName("ID");

            entityBuilder
                .Property(e => e.Adres)
                .HasColumnName("Adres")
                .HasMaxLength(255);

            entityBuilder
                .Property(e => e.KodPocztowy)
                .HasColumnName("Kod_pocztowy")
                .HasMaxLength(255);

            entityBuilder
                .Property(e => e.Miejscowosc)
                .HasColumnName("Miejscowosc")
                .HasMaxLength(255);

            entityBuilder
                .Property(e => e.NazwaBanku)
                .HasColumnName("Nazwa_banku")
                .HasMaxLength(255);

            entityBuilder
                .Property(e => e.NrMieszkania)
                .HasColumnName("Nr_mieszkania")
                .HasMaxLength(255);

            // IsUnicode(false) together with a 12-character limit gives a non-Unicode column, such
            // as varchar(12) on SQL Server, so it should hold plain characters only.
            entityBuilder
                .Property(e => e.NrRozliczeniowy)
                .HasColumnName("Nr_rozliczeniowy")
                .HasMaxLength(12)
                .IsUnicode(false);

            // The property name and the column name differ here, so renaming either one means
            // updating this mapping.
            entityBuilder
                .Property(e => e.NrRozliczeniowyCentraliBanku)
                .HasColumnName("Nr_rozliczeniowy_cechownika_NBP")
                .HasMaxLength(12)
                .IsUnicode(false);

            entityBuilder
                .Property(e => e.PocztaMiejscowosc)
                .HasColumnName("Poczta_miejscowosc")
                .HasMaxLength(255);

            // No length or type is set for TypBanku or SkrotLokacji, so the provider's defaults
            // for their CLR types apply.
            entityBuilder
                .Property(e => e.TypBanku)
                .HasColumnName("Typ_banku");

            entityBuilder
                .Property(e => e.SkrotLokacji)
                .HasColumnName("Skrot_lokacji");
        }
    }
}
