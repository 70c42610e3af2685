/*
 * Maps the UwzgTytul entity to the UwzgTytuly table with EF Core's fluent API, setting its key,
 * column names, a composite index and two relationships through IdSprawy and IdTytulu.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class UwzgTytulConfiguration : Common.DbContextsManagement.IContextConfiguration<UwzgTytul>
{
    public void Configure(EntityTypeBuilder<UwzgTytul> entityBuilder)
    {
        // The primary key constraint is named PK_Tytuly, which differs from the table name.
        entityBuilder.HasKey(e => e.ID)
                     .HasName("PK_Tytuly");


        entityBuilder.ToTable("UwzgTytuly");

        // IsUnique is not called, so the same IdSprawy and IdTytulu pair may appear more than
        // once.
        _ = entityBuilder.HasIndex(e => new { e.IdSprawy, e.IdTytulu })
                         .HasName("IX_UwzgTytuly");


        // A SQL default makes EF Core treat ID as generated on add.
        _ = entityBuilder.Property(e => e.ID)
                         .HasDefaultValueSql("0")
                         .HasColumnName("ID");

        _ = entityBuilder.Property(e => e.IdSprawy)
                         .HasColumnName("ID_Sprawy");

        _ = entityBuilder.Property(e => e.IdTytulu)
                         .HasColumnName("ID_Tytulu");


        // With ClientSetNull, deleting a tracked parent nulls IdSprawy only on loaded rows, and
        // the database takes no cascading action.
        _ = entityBuilder.HasOne(d => d.IdSprawyNavigation)
                         .WithMany(p => p.UwzgTytul)
                         .HasForeignKey(d => d.IdSprawy)
                         .OnDelete(DeleteBehavior.ClientSetNull)
                         .HasConstraintName("FK_UwzgTytuly_Sprawy");


        // IdTytulu follows the same delete rule.
        _ = entityBuilder.HasOne(d => d.IdTytuluNavigation)
                         .WithMany(p => p.UwzgTytul)
                         .HasForeignKey(d => d.IdTytulu)
                         .OnDelete(DeleteBehavior.ClientSetNull)
                         .HasConstraintName("FK_UwzgTytuly_Tytuly");
    }
}
