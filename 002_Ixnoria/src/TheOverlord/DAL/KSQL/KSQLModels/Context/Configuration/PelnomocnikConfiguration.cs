/*
 * Maps the Pelnomocnik entity to its table with Entity Framework Core's fluent API, setting the
 * key, indexes, column names, a sequence-backed ID default and five foreign-key relationships.
 * Configure takes the entity's builder, applies each setting to it in turn and keeps no state of
 * its own.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class PelnomocnikConfiguration : IContextConfiguration<Pelnomocnik>
    {
        public void Configure(EntityTypeBuilder<Pelnomocnik> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("PK_Pelnomocnik");

            entityBuilder.ToTable("Pelnomocnik");

            entityBuilder.HasIndex(e => e.IdUczestnika).HasName("IX_Finanse_Pelnomocnik_IdUczestnika");

            // Composite index over participant and then creditor; the order in the anonymous type
            // sets the key column order.
            entityBuilder.HasIndex(e => new { e.IdUczestnika, e.IdWierzyciela }).HasName("UK_Finanse_Pelnomocnik_IdWierzyciela_IdUczestnika");

            // When an insert gives no ID, SQL Server fills it from the Rejestr.PelnomocnicySeq
            // sequence.
            entityBuilder.Property(e => e.ID)
                .HasDefaultValueSql("(NEXT VALUE FOR [Rejestr].[PelnomocnicySeq])")
                .HasColumnName("ID");

            entityBuilder.Property(e => e.DataKoncowa).HasColumnName("DataKoncowa");

            entityBuilder.Property(e => e.IdAdresu).HasColumnName("ID_Adresu");

            entityBuilder.Property(e => e.IdKonta).HasColumnName("ID_Konta");

            entityBuilder.Property(e => e.IdKontaZwrot).HasColumnName("ID_KontaZwrot");

            entityBuilder.Property(e => e.IdUczestnika).HasColumnName("ID_Uczestnika");

            entityBuilder.Property(e => e.IdWierzyciela).HasColumnName("ID_Wierzyciela");

            entityBuilder.Property(e => e.Typ).HasColumnName("Typ");

            entityBuilder.HasOne(d => d.IdAdresuNavigation).WithMany(p => p.Pelnomocnik)
                .HasForeignKey(d => d.IdAdresu)
                .HasConstraintName("FK_ID_Adresu");

            // The two account relationships use separate inverse collections, which keeps them as
            // distinct relationships rather than one merged pair.
            entityBuilder.HasOne(d => d.IdKontaNavigation).WithMany(p => p.PelnomocnikIdKontaNavigation)
                .HasForeignKey(d => d.IdKonta)
                .HasConstraintName("FK_Finanse_Pelnomocnik_Finanse_KontoBankowe_IdKonta");

            entityBuilder.HasOne(d => d.IdKontaZwrotNavigation).WithMany(p => p.PelnomocnikIdKontaZwrotNavigation)
                .HasForeignKey(d => d.IdKontaZwrot)
                .HasConstraintName("FK_Finanse_Pelnomocnik_Finanse_KontoBankowe_IdKontaZwrot");

            // With ClientSetNull, deleting a tracked participant makes EF Core null IdUczestnika
            // on loaded dependents, and the database constraint gets no cascade action.
            entityBuilder.HasOne(d => d.IdUczestnikaNavigation).WithMany(p => p.Pelnomocnik)
                .HasForeignKey(d => d.IdUczestnika)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Finanse_Pelnomocnik_Czlonkowie_Uczestnik_IdUczestnika");

            // Same delete rule for the creditor link.
            entityBuilder.HasOne(d => d.IdWierzycielaNavigation).WithMany(p => p.Pelnomocnik)
                .HasForeignKey(d => d.IdWierzyciela)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Finanse_Pelnomocnik_Czlonkowie_Wierzyciel_IdWierzyciela");
        }
    }
}
