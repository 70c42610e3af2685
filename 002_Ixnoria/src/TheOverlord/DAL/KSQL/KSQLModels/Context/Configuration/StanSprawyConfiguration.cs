/*
 * Maps the StanSprawy entity onto the StanSprawy table for Entity Framework Core. It sets the
 * primary key and an index on IdSprawy, renames properties to lower-camel column names, and links
 * each row to its parent through IdSprawy.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class StanSprawyConfiguration : IContextConfiguration<StanSprawy>
{
    public void Configure(EntityTypeBuilder<StanSprawy> entityBuilder)
    {
        entityBuilder.HasKey(e => e.ID).HasName("PK__StanSpra__3213E83F283B0BB9");

        entityBuilder.ToTable("StanSprawy");

        entityBuilder.HasIndex(e => e.IdSprawy).HasName("IX_StanSprawy_IdSprawy");

        // When an insert leaves id unset, the database fills it from the [_gt_gen_term] sequence.
        entityBuilder.Property(e => e.ID).HasColumnName("id").HasDefaultValueSql("NEXT VALUE FOR [_gt_gen_term]");
        entityBuilder.Property(e => e.DataPoczatkowa).HasColumnName("dataPoczatkowa");
        entityBuilder.Property(e => e.IdSprawy).HasColumnName("idSprawy");
        entityBuilder.Property(e => e.StanSprawy1).HasColumnName("stanSprawy");

        // With ClientSetNull, deleting the parent makes EF set IdSprawy to null only on tracked
        // StanSprawy rows, and the database does not cascade.
        entityBuilder.HasOne(d => d.IdSprawyNavigation).WithMany(p => p.StanSprawyNavigation)
            .HasForeignKey(d => d.IdSprawy).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FK_StanSprawy_wspolnik.obciazenie.potrac");

        entityBuilder.Property(e => e.DataPrawomocnosci).HasColumnName("dataPrawomocnosci");
    }
}
