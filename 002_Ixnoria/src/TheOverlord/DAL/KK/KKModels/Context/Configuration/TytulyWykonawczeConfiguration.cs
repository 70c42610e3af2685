/*
 * Maps the TytulyWykonawcze entity onto the TytulyWykonawcze table through the Entity Framework
 * Core fluent API. Configure receives the entity's builder and sets the primary key, an index on
 * IdSprawy, and each property's column name, SQL type, length and encoding.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class TytulyWykonawczeConfiguration : IContextConfiguration<TytulyWykonawcze>
    {
        public void Configure(EntityTypeBuilder<TytulyWykonawcze> entityBuilder)
        {
            // Names the primary-key constraint explicitly rather than leaving the name to
            // convention.
            entityBuilder.HasKey(e => e.ID).HasName("PK_TytulyWykonawcze");
            entityBuilder.ToTable("TytulyWykonawcze");

            // HasIndex without IsUnique gives a non-unique index, so many rows may share one
            // IdSprawy.
            entityBuilder.HasIndex(e => e.IdSprawy).HasName("IX_TytulyWykonawcze_IdSprawy");

            entityBuilder.Property(e => e.ID).HasColumnName("ID");
            // Uses the SQL datetime type rather than the provider's default mapping for date
            // values.
            entityBuilder.Property(e => e.DataKlauzuli).HasColumnName("DataKlauzuli").HasColumnType("datetime");
            entityBuilder.Property(e => e.DataWyroku).HasColumnName("DataWyroku").HasColumnType("datetime");
            entityBuilder.Property(e => e.DataRozszerzenia).HasColumnName("DataRozszerzenia").HasColumnType("datetime");
            entityBuilder.Property(e => e.IdKlauzulaEpu).HasColumnName("IdKlauzulaEPU").HasMaxLength(20);
            entityBuilder.Property(e => e.IdNakazEpu).HasColumnName("IdNakazEPU").HasMaxLength(20);
            // On insert, EF leaves out a value equal to the CLR default, so an IdSprawy left at 0
            // gets the database default, also 0.
            entityBuilder.Property(e => e.IdSprawy).HasColumnName("IdSprawy").HasDefaultValueSql("((0))");
            entityBuilder.Property(e => e.KodKlauzuli).HasColumnName("KodKlauzuli").HasMaxLength(60);
            // IsUnicode(false) gives a non-Unicode column of 250 characters.
            entityBuilder.Property(e => e.NazwaSadu).HasColumnName("NazwaSadu").HasMaxLength(250).IsUnicode(false);
            entityBuilder.Property(e => e.SygnKlauzuli).HasColumnName("SygnKlauzuli").HasMaxLength(60);
            entityBuilder.Property(e => e.SygnaturaAkt).HasColumnName("SygnaturaAkt").HasMaxLength(75).IsUnicode(false);
            entityBuilder.Property(e => e.UchylonyTytul).HasColumnName("UchylonyTytul");
            entityBuilder.Property(e => e.TylkoWaluta).HasColumnName("TylkoWaluta");
            entityBuilder.Property(e => e.Referendarz).HasColumnName("Referendarz");
            entityBuilder.Property(e => e.TypTytul).HasColumnName("TypTytul");
            entityBuilder.Property(e => e.TytulGlowny).HasColumnName("TytulGlowny");
        }
    }
}
