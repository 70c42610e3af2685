/*
 * Maps the WierzytelnoscDluznika link entity to its table with its own ID key and two foreign
 * keys, IdDluznika and IdWierzytelnosci, each tied to a navigation and a WierzytelnoscDluznika
 * collection on the other side.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class WierzytelnoscDluznikaConfiguration: IContextConfiguration<WierzytelnoscDluznika>
{
    public void Configure(EntityTypeBuilder<WierzytelnoscDluznika> entityBuilder)
    {
        entityBuilder.HasKey(entity => entity.ID).HasName("PK__WierzytelnoscDluznika__ID");
        entityBuilder.ToTable("WierzytelnoscDluznika");

        // IdWierzytelnosci comes first in this index, so it fits queries on that column or on
        // both. IsUnique is not called, so the same pair may appear more than once.
        entityBuilder.HasIndex(entity => new { entity.IdWierzytelnosci, entity.IdDluznika }).HasName("WierzytelnoscDluznika_0");

        entityBuilder.Property(entity => entity.ID).HasColumnName("ID").HasDefaultValueSql("DEFAULT_ID_SQL");
        entityBuilder.Property(entity => entity.IdDluznika).HasColumnName("IdDluznika");
        entityBuilder.Property(entity => entity.IdWierzytelnosci).HasColumnName("IdWierzytelnosci");

        // With ClientSetNull, deleting the principal makes EF null this foreign key on tracked
        // dependents, and no cascade is set up in the database.
        entityBuilder.HasOne(entity => entity.IdDluznikaNavigation)
            .WithMany(entity => entity.WierzytelnoscDluznika).HasForeignKey(entity => entity.IdDluznika).OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_WierzytelnoscDluznika_Dluznik");

        entityBuilder.HasOne(entity => entity.IdWierzytelnosciNavigation)
            .WithMany(entity => entity.WierzytelnoscDluznika).HasForeignKey(entity => entity.IdWierzytelnosci).OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_WierzytelnoscDluznika_Wierzytelnosc");
    }
}
