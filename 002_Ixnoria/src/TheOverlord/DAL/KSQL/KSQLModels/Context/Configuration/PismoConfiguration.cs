/*
 * Maps the Pismo entity to the "Pismo" table with Entity Framework Core's fluent API: its key, two
 * indexes, column names and two foreign-key relationships. Configure receives the entity's
 * EntityTypeBuilder and applies every rule to it.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class PismoConfiguration : IContextConfiguration<Pismo>
    {
        public void Configure(EntityTypeBuilder<Pismo> entity)
        {
            // The key and index names are set explicitly, so the model uses exactly these
            // constraint names.
            entity.HasKey(e => e.ID)
                .HasName("PK_Pismo__3214EC27ED869435");

            entity.ToTable("Pismo");

            entity.HasIndex(e => e.IdCzynnosci).HasName("IX_Pismo_idCzynnosci");

            entity.HasIndex(e => e.IdSzablonuPisma).HasName("IX_Pismo_idSzablonuPisma");

            // When an insert leaves ID out, the database fills it with newid().
            entity.Property(e => e.ID)
                .HasDefaultValueSql("(newid())")
                .HasColumnName("ID");

            entity.Property(e => e.Elektroniczne).HasColumnName("elektroniczne");

            entity.Property(e => e.IdCzynnosci).HasColumnName("idCzynnosci");

            entity.Property(e => e.IdPracownika).HasColumnName("idPracownika");

            entity.Property(e => e.IdRachunku).HasColumnName("idRachunku");

            entity.Property(e => e.IdSzablonuPisma).HasColumnName("idSzablonuPisma");

            entity.Property(e => e.TrescPisma).HasColumnName("tresc_pisma");

            // Only the title has a length limit; TrescPisma has no maximum length set.
            entity.Property(e => e.TytulPisma)
                .HasMaxLength(1024)
                .HasColumnName("tytul_pisma");

            entity.HasOne(d => d.IdCzynnosciNavigation)
                .WithMany(p => p.Pismo)
                .HasForeignKey(d => d.IdCzynnosci)
                .HasConstraintName("FK_Pismo_Czynnosci");

            // ClientSetNull means that deleting an employee tracked by the context sets
            // IdPracownika to null on the loaded Pismo entities.
            entity.HasOne(d => d.IdPracownikaNavigation)
                .WithMany(p => p.Pismo)
                .HasForeignKey(d => d.IdPracownika)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_idPracownika_idPracwonika");
        }
    }
}
