/*
 * Maps the SplatyZus entity onto the SplatyZUS table for Entity Framework Core, fixing the key and
 * index names, the column names and types, and the server-side defaults.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class SplatyZusConfiguration : IContextConfiguration<SplatyZus>
{
    public void Configure(EntityTypeBuilder<SplatyZus> entityBuilder)
    {
        // The key constraint is named explicitly so that the model matches the name already used
        // in the database.
        entityBuilder.HasKey(x => x.ID).HasName("PK__SplatyZUS__3214EC07245D67DE");

        entityBuilder.ToTable("SplatyZUS");

        // Both indexes cover the foreign-key columns and carry explicit names.
        entityBuilder.HasIndex(e => e.IdKsiegaPieniezna).HasName("FK_SplatyZUS_KsiegaPieniezna");

        entityBuilder.HasIndex(e => e.IdSprawy).HasName("FK_SplatyZUS_Sprawy");

        entityBuilder.Property(e => e.ID).HasColumnName("id");

        entityBuilder
            .Property(e => e.Data)
            .HasColumnType("datetime")
            .HasColumnName("Data");

        entityBuilder
            .Property(e => e.IdKsiegaPieniezna)
            .HasDefaultValueSql("((-1))")
            .HasColumnName("idKsiegaPieniezna");

        entityBuilder
            .Property(e => e.IdSprawy)
            .HasDefaultValueSql("((0))")
            .HasColumnName("idSprawy");

        entityBuilder
            .Property(e => e.Kwota)
            .HasDefaultValueSql("((0.0))")
            .HasColumnName("kwota");

        entityBuilder
            .Property(e => e.SposobPrzekazania)
            .HasColumnName("SposobPrzekazania")
            .HasDefaultValueSql("(CONVERT([smallint],(0)))");
    }
}
