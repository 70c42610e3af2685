/*
 * Maps the WyplatyWierzycielowi entity to its same-named table for Entity Framework Core, setting
 * the primary key name, three named single-column indexes, column names and several database-side
 * defaults. Data uses the PostgreSQL type timestamp without time zone, so stored values carry no
 * offset.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class WyplatyWierzycielowiConfiguration : IContextConfiguration<WyplatyWierzycielowi>
    {
        public void Configure(EntityTypeBuilder<WyplatyWierzycielowi> entityBuilder)
        {
            // Giving the key and indexes explicit names fixes the identifiers EF Core uses,
            // instead of the names it would generate.
            entityBuilder.HasKey(x => x.ID).HasName("WyplatyWierzycielowi_pkey");
            entityBuilder.ToTable("WyplatyWierzycielowi");
            entityBuilder.HasIndex(x => x.Data).HasName("WyplatyWierzycielowi_Data_idx");
            entityBuilder.HasIndex(x => x.IdKsiegaPieniezna).HasName("WyplatyWierzycielowi_idKsiegaPieniezna_idx");
            entityBuilder.HasIndex(x => x.IdSprawy).HasName("WyplatyWierzycielowi_idSprawy_idx");
            entityBuilder.Property(x => x.ID).HasColumnName("ID"); ;
            entityBuilder.Property(x => x.Data).HasColumnName("Data").HasColumnType("timestamp without time zone"); ;
            entityBuilder.Property(x => x.IdKsiegaPieniezna).HasColumnName("idKsiegaPieniezna").HasDefaultValueSql("0");
            // When IdSprawy still holds its CLR default on insert, EF Core leaves the column out
            // and the database fills in 1, not 0.
            entityBuilder.Property(x => x.IdSprawy).HasColumnName("idSprawy").HasDefaultValueSql("1");
            entityBuilder.Property(x => x.Kwota).HasColumnName("Kwota").HasDefaultValueSql("0");
            // Limits Rodzaj to one character.
            entityBuilder.Property(x => x.Rodzaj).HasColumnName("Rodzaj").HasMaxLength(1); ;
            entityBuilder.Property(x => x.TypWyplaty).HasColumnName("TypWyplaty").HasDefaultValueSql("0");
            entityBuilder.Property(x => x.IdDluznik).HasColumnName("idDluznik").HasDefaultValueSql("0");
            entityBuilder.Property(x => x.IdWierzyciel).HasColumnName("idWierzyciel").HasDefaultValueSql("0");
        }
    }
}
