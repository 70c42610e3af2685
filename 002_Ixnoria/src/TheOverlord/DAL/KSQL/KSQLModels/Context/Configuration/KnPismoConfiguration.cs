/*
 * Maps the KnPismo entity onto the KN_Pismo table through the Entity Framework Core fluent API.
 * Configure receives the EntityTypeBuilder for KnPismo and sets the primary key, two indexes,
 * column names, lengths, required flags and database defaults. It also links each record to its
 * employee through Id_Pracownika.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class KnPismoConfiguration : IContextConfiguration<KnPismo>
    {
        public void Configure(EntityTypeBuilder<KnPismo> entityBuilder)
        {
            // The key constraint name is set explicitly so the model matches the existing
            // constraint instead of the PK_KN_Pismo name Entity Framework Core would generate.
            entityBuilder.HasKey(e => e.ID)
                .HasName("nowa_PK__KN_Pismo__3214EC0714C8D18A");

            entityBuilder.ToTable("KN_Pismo");

            entityBuilder.HasIndex(e => e.IdAdrPsm).HasName("KN_Pismo_Adr");

            // Column order matters here: DataP leads, so the composite index helps queries that
            // filter on DataP, optionally narrowed by address, employee and letter type.
            entityBuilder.HasIndex(e => new { e.DataP, e.IdAdrPsm, e.IdPracownika, e.TypListu }).HasName("KN_Pismo_DataP");

            // HasDefaultValueSql makes ID store-generated on insert, so the database supplies it
            // when the insert leaves it unset.
            entityBuilder.Property(e => e.ID).HasColumnName("ID").HasDefaultValueSql("DEFAULT_VALUE_SQL");
            entityBuilder.Property(e => e.DataP).HasColumnName("DataP");
            entityBuilder.Property(e => e.DataZakl).HasColumnName("DataZakl");
            entityBuilder.Property(e => e.FormatPrzesylki).HasColumnName("FormatPrzesylki");
            entityBuilder.Property(e => e.Gabaryt).HasColumnName("Gabaryt");
            entityBuilder.Property(e => e.IdAdrPsm).HasColumnName("Id_AdrPsm");
            entityBuilder.Property(e => e.IdPracownika).HasColumnName("Id_Pracownika");
            entityBuilder.Property(e => e.IdSzablona).HasColumnName("Id_Szablona");
            entityBuilder.Property(e => e.IdZakl).HasColumnName("Id_Zakl");
            // These lengths set the column size in the schema; Entity Framework Core does not
            // check them before saving.
            entityBuilder.Property(e => e.KodPocztowy).HasColumnName("KodPocztowy").HasMaxLength(8);
            entityBuilder.Property(e => e.KodZagraniczny).HasColumnName("KodZagraniczny");

            // Koszt is stored in the SQL Server money type rather than the default mapping for the
            // property.
            entityBuilder.Property(e => e.Koszt)
                .HasColumnName("Koszt")
                .HasColumnType("money");

            entityBuilder.Property(e => e.Kraj).HasColumnName("Kraj").HasMaxLength(64);
            entityBuilder.Property(e => e.Miejscowosc).HasColumnName("Miejscowosc").HasMaxLength(32);
            // IsRequired makes the column NOT NULL.
            entityBuilder.Property(e => e.Nazwa1).HasColumnName("Nazwa1").IsRequired().HasMaxLength(42);
            entityBuilder.Property(e => e.Nazwa2).HasColumnName("Nazwa2").HasMaxLength(42);
            entityBuilder.Property(e => e.NrDomu).HasColumnName("NrDomu").HasMaxLength(20);
            entityBuilder.Property(e => e.NrSprawy).HasColumnName("NrSprawy");
            entityBuilder.Property(e => e.Poczta).HasColumnName("Poczta").HasMaxLength(32);
            entityBuilder.Property(e => e.RokSprawy).HasColumnName("RokSprawy");
            entityBuilder.Property(e => e.RolaAdresata).HasColumnName("RolaAdresata");
            // The status columns each hold a single character; Stan, StanKop, StanPtw and StanZwr
            // are required, while StanPsm below is optional and gets a database default.
            entityBuilder.Property(e => e.Stan).HasColumnName("Stan").IsRequired().HasMaxLength(1);
            entityBuilder.Property(e => e.StanKop).HasColumnName("StanKop").IsRequired().HasMaxLength(1);

            entityBuilder.Property(e => e.StanPsm)
                .HasColumnName("StanPsm")
                .HasMaxLength(1)
                .HasDefaultValueSql("nowy");

            entityBuilder.Property(e => e.StanPtw).HasColumnName("StanPtw").IsRequired().HasMaxLength(1);
            entityBuilder.Property(e => e.StanZwr).HasColumnName("StanZwr").IsRequired().HasMaxLength(1);
            entityBuilder.Property(e => e.Sygnatura).HasColumnName("Sygnatura").HasMaxLength(512);
            entityBuilder.Property(e => e.Termin).HasColumnName("Termin");
            entityBuilder.Property(e => e.TypListu).HasColumnName("TypListu").HasMaxLength(8);
            entityBuilder.Property(e => e.TypSprawy).HasColumnName("TypSprawy").IsRequired().HasMaxLength(6);
            entityBuilder.Property(e => e.Ulica).HasColumnName("Ulica").HasMaxLength(64);
            entityBuilder.Property(e => e.WagaListu).HasColumnName("WagaListu");

            // Each KnPismo points to at most one employee, whose KnPismo collection holds the
            // inverse side; the foreign key uses the fixed constraint name.
            entityBuilder.HasOne(d => d.IdPracownikaNavigation)
                .WithMany(p => p.KnPismo)
                .HasForeignKey(d => d.IdPracownika)
                .HasConstraintName("KN_Pismo_Pracownik_FK");
        }
    }
}
