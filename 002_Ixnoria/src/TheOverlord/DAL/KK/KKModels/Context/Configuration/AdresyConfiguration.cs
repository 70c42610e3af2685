/*
 * Maps the Adresy entity to the Adresy table with a named primary key constraint, explicit column
 * names, length limits and one SQL default.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class AdresyConfiguration : IContextConfiguration<Adresy>
{
    public void Configure(EntityTypeBuilder<Adresy> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("Adresy_pkey");

        entityBuilder.ToTable("Adresy");

        // Column names are spelled out so the database identifiers stay fixed even if a naming
        // convention is applied to the model.
        entityBuilder.Property(e => e.ID).HasColumnName("ID");
        // Kod is limited to six characters and stored as non-Unicode text.
        entityBuilder.Property(e => e.Kod).HasMaxLength(6).IsUnicode(false).HasColumnName("Kod");
        entityBuilder.Property(e => e.Miejscowosc).HasMaxLength(100).HasColumnName("Miejscowosc");
        entityBuilder.Property(e => e.Numer).HasMaxLength(50).HasColumnName("Numer");
        entityBuilder.Property(e => e.Poczta).HasMaxLength(100).HasColumnName("Poczta");
        entityBuilder.Property(e => e.SkrotLokacji).HasColumnName("SkrotLokacji").HasDefaultValueSql("0");
        entityBuilder.Property(e => e.Ulica).HasMaxLength(100).HasColumnName("Ulica");
    }
}
