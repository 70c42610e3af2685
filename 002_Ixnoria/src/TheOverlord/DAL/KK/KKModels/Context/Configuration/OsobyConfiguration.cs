/*
 * Maps the Osoby entity onto the Osoby table for Entity Framework Core. It names the primary key
 * and three indexes on the address and extra-data id columns, maps each property to its column
 * name, and sets server-side defaults, string lengths and column types. Configure applies every
 * setting to the builder it receives, so it must run while the model is being built.
 */
namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    internal class OsobyConfiguration : IContextConfiguration<Osoby>
    {
        public void Configure(EntityTypeBuilder<Osoby> entityBuilder)
        {
            // The constraint name is set explicitly so it does not depend on EF Core naming
            // conventions.
            entityBuilder.HasKey(e => e.ID)
                .HasName("PK_Osoby");

            entityBuilder.ToTable("Osoby");

            entityBuilder.HasIndex(e => e.IdAdresStaly)
                .HasName("IX_Osoby_IdAdresStaly");

            entityBuilder.HasIndex(e => e.IdAdresTymczasowy)
                .HasName("IX_Osoby_IdAdresTymczasowy");

            entityBuilder.HasIndex(e => e.IdDodatkoweDaneOsob)
                .HasName("IX_Osoby_IdDodatkoweDaneOsob");

            entityBuilder.Property(e => e.ID).HasColumnName("ID");

            // When the property holds its CLR default, EF Core leaves the column out of the INSERT
            // and the server fills in 0. The same holds for every other ((0)) default below.
            entityBuilder.Property(e => e.IdAdresStaly)
                .HasColumnName("ID_Adres_staly")
                .HasDefaultValueSql("((0))");

            entityBuilder.Property(e => e.IdAdresTymczasowy)
                .HasColumnName("ID_Adres_tymczasowy")
                .HasDefaultValueSql("((0))");

            entityBuilder.Property(e => e.IdDodatkoweDaneOsob)
                .HasColumnName("ID_DodatkoweDaneOsob")
                .HasDefaultValueSql("((0))");

            entityBuilder.Property(e => e.KorespondencjaAdresStaly)
                .HasColumnName("Korespondencja_Adres_staly")
                .HasDefaultValueSql("((0))");

            // Together these give a non-Unicode column of at most 120 characters, varchar(120) on
            // SQL Server.
            entityBuilder.Property(e => e.Nazwa1)
                .HasColumnName("Nazwa_1")
                .HasMaxLength(120)
                .IsUnicode(false);

            entityBuilder.Property(e => e.Nazwa2)
                .HasColumnName("Nazwa_2")
                .HasMaxLength(120)
                .IsUnicode(false);

            entityBuilder.Property(e => e.OsobaFizyczna)
                .HasColumnName("Osoba_fizyczna")
                .HasDefaultValueSql("((0))");

            entityBuilder.Property(e => e.StatusOsoby)
                .HasColumnName("Status_osoby")
                .HasDefaultValueSql("((0))");

            // Without IsUnicode(false) this column stays Unicode, so it is nvarchar(255) on SQL
            // Server.
            entityBuilder.Property(e => e.ZgonAkt)
                .HasColumnName("Zgon_akt")
                .HasMaxLength(255);

            // A date column keeps no time of day, so any time part of the value is lost on save.
            entityBuilder.Property(e => e.ZgonData)
                .HasColumnName("Zgon_data")
                .HasColumnType("date");

            entityBuilder.Property(e => e.ZgonOrgan)
                .HasColumnName("Zgon_organ")
                .HasMaxLength(255);

            entityBuilder.Property(e => e.WaszZnakOs)
                .HasColumnName("Wasz_znak_os")
                .HasMaxLength(255);
        }
    }
}
