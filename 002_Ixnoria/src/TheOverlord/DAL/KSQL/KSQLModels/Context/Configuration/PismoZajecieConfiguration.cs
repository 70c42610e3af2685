/*
 * Maps the PismoZajecie entity onto the PostgreSQL table of the same name through the EF Core
 * fluent API, setting its named primary key, two named indexes on reference columns, and the
 * column types and length limits.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class PismoZajecieConfiguration : IContextConfiguration<PismoZajecie>
    {
        public void Configure(EntityTypeBuilder<PismoZajecie> entityBuilder)
        {
            // Naming the key constraint makes the model use PismoZajecie_pkey instead of the name
            // EF Core would generate.
            entityBuilder.HasKey(t => t.ID).HasName("PismoZajecie_pkey");

            entityBuilder.ToTable("PismoZajecie");

            entityBuilder.HasIndex(e => e.IdKontaBankowego).HasName("fki_PismoZajecie_KontoBankowe");

            entityBuilder.HasIndex(e => e.IdAdresataPisma).HasName("fki_PismoZajecie_PismoZajecie");

            // The escaped quotes keep the mixed-case sequence name case-sensitive in PostgreSQL,
            // so inserts without an ID take the next value from PismoZajecie_ID_seq.
            entityBuilder.Property(entity => entity.ID).HasDefaultValueSql("nextval('\"PismoZajecie_ID_seq\"'::regclass)");
            // Stored without an offset, so these dates carry no time zone information.
            entityBuilder.Property(entity => entity.DataNotyfikacji).HasColumnType("timestamp without time zone");
            entityBuilder.Property(entity => entity.DataOdpowiedzi).HasColumnType("timestamp without time zone");
            entityBuilder.Property(entity => entity.DataWyslania).HasColumnType("timestamp without time zone");
            entityBuilder.Property(entity => entity.Guid).HasMaxLength(38);
            entityBuilder.Property(entity => entity.IdKontaBankowego).HasColumnType("integer");
            entityBuilder.Property(entity => entity.KodOgnivo).HasMaxLength(64);
            // A smallint column holds only -32768 to 32767.
            entityBuilder.Property(entity => entity.TypKir).HasColumnType("smallint");
            entityBuilder.Property(entity => entity.IdAdresataPisma).HasColumnType("integer");
        }
    }
}
