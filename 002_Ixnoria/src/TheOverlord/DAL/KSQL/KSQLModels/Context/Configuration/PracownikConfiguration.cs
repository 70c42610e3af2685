/*
 * Maps the Pracownik entity onto the pra_pracownicy table with EF Core's fluent API, naming the
 * primary key constraint and every column and setting required flags, maximum lengths and
 * database-side defaults.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class PracownikConfiguration : IContextConfiguration<Pracownik>
    {
        public void Configure(EntityTypeBuilder<Pracownik> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("Pracownik_pkey");
            entityBuilder.ToTable("pra_pracownicy");
            // The database fills the ID on insert from the PostgreSQL sequence kadry.id_pracownicy
            // through nextval.
            entityBuilder.Property(x => x.ID).HasColumnName("prapr_id").HasDefaultValueSql("nextval('kadry.id_pracownicy')");
            entityBuilder.Property(x => x.Imie).IsRequired(true).HasMaxLength(32).HasColumnName("prapr_imie");
            entityBuilder.Property(x => x.Nazwisko).IsRequired(true).HasMaxLength(32).HasColumnName("prapr_nazwisko");
            entityBuilder.Property(x => x.IdKancelarii).HasColumnName("prapr_idkancelarii");
            entityBuilder.Property(x => x.TypPracownika).HasColumnName("prapr_typpracownika").HasMaxLength(32);
            // The Haslo, Zablokowany and DataZmianyHasla columns take the praha_ prefix, while the
            // other columns use prapr_.
            entityBuilder.Property(x => x.Haslo).IsRequired(true).HasMaxLength(32).HasColumnName("praha_haslo");
            entityBuilder.Property(x => x.Zablokowany).HasColumnName("praha_zablokowany");
            // The default is a NULL cast to character varying, so the database stores an unset
            // Skrot as null.
            entityBuilder.Property(x => x.Skrot).HasDefaultValueSql("NULL::character varying").HasMaxLength(8).HasColumnName("prapr_skrot");
            entityBuilder.Property(x => x.Hash).HasColumnName("prapr_hash");
            entityBuilder.Property(x => x.DataZmianyHasla).HasColumnName("praha_datazmianyhasla");
        }
    }
}
