/*
 * Maps the Kwota entity onto the "Kwota" table with EF Core's fluent API, setting its key, an
 * index on IdSprawy, column names, SQL defaults and its foreign-key links to Sprawa and Tytul.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class KwotaConfiguration : IContextConfiguration<Kwota>
{
    public void Configure(EntityTypeBuilder<Kwota> entityBuilder)
    {
        entityBuilder
            .HasKey(e => e.ID)           
            .HasName("PK_Kwota_1");

        entityBuilder
            .ToTable("Kwota");

        entityBuilder
            .HasIndex(e => e.IdSprawy)           
            .HasName("EmptyIdxKwotaWymagana");

        entityBuilder
            .Property(e => e.ID)
            .HasDefaultValueSql("((0))")
            .HasColumnName("ID");

        entityBuilder
            .Property(e => e.DataWymagalnosciKwoty)
            .HasColumnName("DataWymagalnosciKwoty")
            .HasDefaultValueSql("(getdate())");

        entityBuilder
            .Property(e => e.IdSprawy)
            .HasColumnName("ID_Sprawy");

        entityBuilder
            .Property(e => e.IdTytulu)
            .HasColumnName("ID_Tytulu");

        entityBuilder
            .Property(e => e.TypKwoty)
            .HasColumnName("TypKwoty");

        entityBuilder
            .Property(e => e.Waluta)
            .HasColumnName("Waluta");

        entityBuilder
            .Property(e => e.Wartosc)
            .HasColumnName("Wartosc")
            .HasColumnType("decimal(12, 2)");

        entityBuilder
            .HasOne(d => d.IdSprawyNavigation)
            .WithMany(p => p.Kwota)
            .HasForeignKey(d => d.IdSprawy)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_Kwota_Sprawa");

        // No OnDelete is set here, so EF's convention applies: cascade if IdTytulu is required,
        // ClientSetNull if it is nullable.
        entityBuilder
            .HasOne(d => d.IdTytuluNavigation)
            .WithMany(p => p.Kwota)
            .HasForeignKey(d => d.IdTytulu)
            .HasConstraintName("FK_Kwota_Tytul");
    }
}
