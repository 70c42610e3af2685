/*
 * Maps the Wierzytelnosc entity onto the Wierzytelnosc table with EF Core's fluent API, setting a
 * named primary key, two named indexes, the column names and the foreign key from Id3dlu to its
 * navigation.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class WierzytelnoscConfiguration: IContextConfiguration<Wierzytelnosc>
{
    public void Configure(EntityTypeBuilder<Wierzytelnosc> entityBuilder)
    {
        entityBuilder.HasKey(entity => entity.ID).HasName("PK__Wierzytelnosc__ID");
        entityBuilder.ToTable("Wierzytelnosc");

        // The composite index starts with Id3dlu, so it can serve lookups by Id3dlu alone as well
        // as by Id3dlu and ID together.
        entityBuilder.HasIndex(entity => entity.Id3dlu).HasName("Wierzytelnosc_0");
        entityBuilder.HasIndex(entity => new { entity.Id3dlu, entity.ID }).HasName("Wierzytelnosc_1");

        // When ID is left at its default value, the database fills it from the default SQL
        // expression.
        entityBuilder.Property(entity => entity.ID).HasColumnName("ID").HasDefaultValueSql("DEFAULT_ID_SQL");
        entityBuilder.Property(entity => entity.Id3dlu).HasColumnName("ID_");
        entityBuilder.Property(entity => entity.Typ).HasColumnName("Typ");

        entityBuilder.HasOne(entity => entity.Id3dluNavigation)
            .WithMany(entity => entity.Wierzytelnosc).HasForeignKey(entity => entity.Id3dlu)
            .HasConstraintName("FK_Wierzytelnosc_Uczestnik");
    }
}
