/*
 * Maps the Rata entity to the Rata table for Entity Framework Core: its key, index, column names
 * and types, and its two foreign-key relations, with explicit constraint names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class RataConfiguration : IContextConfiguration<Rata>
    {
        public void Configure(EntityTypeBuilder<Rata> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("PK_Rata");
            entityBuilder.ToTable("Rata");
            entityBuilder.HasIndex(x => x.IdRs).HasName("Rata_IdRs_index");
            // The SQL default lets the database supply 0 when an insert leaves ID out.
            entityBuilder.Property(x => x.ID).HasColumnName("ID").HasDefaultValueSql("((0))");
            entityBuilder.Property(x => x.Data).HasColumnName("Data");
            entityBuilder.Property(x => x.DataKoncowa).HasColumnName("DataKoncowa");
            entityBuilder.Property(x => x.IdRs).HasColumnName("IdRs");
            entityBuilder.Property(x => x.IdTytulu).HasColumnName("IdTytulu");
            // Stored as SQL Server money, which keeps four decimal places.
            entityBuilder.Property(x => x.Kwota).HasColumnName("Kwota").HasColumnType("money");
            entityBuilder.Property(x => x.PlatneDo).HasColumnName("PlatneDo");
            entityBuilder.Property(x => x.RodzajRaty).HasColumnName("RodzajRaty");
            entityBuilder.Property(x => x.Waluta).HasColumnName("Waluta");
            // With ClientSetNull, deleting a principal makes EF set IdRs to null on tracked Rata
            // rows rather than declaring a database cascade.
            entityBuilder.HasOne(d => d.IdRsNavigation).WithMany(p => p.Rata).HasForeignKey(d => d.IdRs).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FK_Rata_RataSprawa");
            // No OnDelete is set here, so the delete rule for this relation falls to EF's
            // convention.
            entityBuilder.HasOne(d => d.IdTytuluNavigation).WithMany(p => p.Rata).HasForeignKey(d => d.IdTytulu).HasConstraintName("FK_Rata_Tytul");
        }
    }
}
