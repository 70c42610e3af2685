/*
 * Maps the Czynnosci entity onto the "czynnosci" table using Entity Framework Core's fluent
 * builder, setting the key, three named indexes, column names, sizes and defaults. A delegate
 * given at construction decides, while the model is built, which of two type properties gets
 * mapped. This lets one entity class serve either a byte-typed or a short-typed column.
 */
using System;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class CzynnosciConfiguration : IContextConfiguration<Czynnosci>
{
    /// <summary>
    /// Invoked inside Configure rather than in the constructor, so its answer is taken when the
    /// model is built.
    /// </summary>
    private readonly Func<bool> _czynnosciTypIsByte;

    public CzynnosciConfiguration(Func<bool> czynnosciTypIsByte)
    {
        _czynnosciTypIsByte = czynnosciTypIsByte;
    }

    public void Configure(EntityTypeBuilder<Czynnosci> entityBuilder)
    {
        entityBuilder
            .HasKey(k => k.ID)
            .HasName("Czynnosci_PK_ID");
        
        entityBuilder
            .ToTable("czynnosci");

        // Indexes
        entityBuilder
            .HasIndex(k => k.DataCzynnosci)
            .HasName("Czynnosci_IX_DataCzynnosci");

        entityBuilder
            .HasIndex(k => k.IdPismo)
            .HasName("Czynnosci_IX_IdPismo");

        entityBuilder
            .HasIndex(k => k.IdSprawy)
            .HasName("Czynnosci_IX_IdSprawy");

        // Properties
        entityBuilder.Property(k => k.ID).HasColumnName("id");
        entityBuilder.Property(k => k.Czynnosc).HasColumnName("czynnosc")
            .HasMaxLength(2048);
        entityBuilder.Property(k => k.DataCzynnosci).HasColumnName("data_czynnosci")
            .HasColumnType("date");
        entityBuilder.Property(k => k.DataBazy).HasColumnName("data_bazy")
            .HasColumnType("date");
        entityBuilder.Property(k => k.IdPismo).HasColumnName("idpismo");
        // "-1" is SQL text that the database applies when an insert leaves this column unset.
        entityBuilder.Property(k => k.IdSprawy).HasColumnName("idsprawy")
            .HasDefaultValueSql("-1");
        entityBuilder.Property(k => k.NumerCzynnosci).HasColumnName("numer_czynnosci");
        entityBuilder.Property(k => k.SymbolPracownik).HasColumnName("symbol_pracownik")
            .HasMaxLength(20);

        // Only one of Typ and TypShort stays mapped, with a database default of -1. EF neither
        // reads nor writes the ignored one.
        if (_czynnosciTypIsByte())
        {
            entityBuilder.Ignore(k => k.TypShort);

            entityBuilder.Property(k => k.Typ).HasDefaultValueSql("-1");
        }
        else
        {
            entityBuilder.Ignore(k => k.Typ);

            entityBuilder.Property(k => k.TypShort).HasDefaultValueSql("-1");
        }
    }
}
