/*
 * Maps the Dluznik entity onto the "dluznik" table for Entity Framework Core, naming its key,
 * index and columns and linking each row to one case and one participant through two foreign keys.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
	internal class DluznikConfiguration : IContextConfiguration<Dluznik>
	{
        public void Configure(EntityTypeBuilder<Dluznik> entity)
        {
            entity.HasKey(e => e.ID).HasName("dlu$pk_dluznik");

            entity.ToTable("dluznik");

            entity.HasIndex(e => new { e.IdUczestnika, e.IdSprawy }).HasName("dlu$uk_d");

            // The key column "dsekw" defaults to nextval('dsekw'), so the database draws the ID
            // from that sequence when EF leaves it unset on insert.
            entity.Property(e => e.ID).HasColumnName("dsekw").HasDefaultValueSql("nextval('dsekw')"); ;
            entity.Property(e => e.IdSprawy).HasColumnName("IdSprawy");
            entity.Property(e => e.IdUczestnika).HasColumnName("IdUczestnika");
            entity.Property(e => e.SadWlasciwy).HasColumnName("sad_wlasciwy").HasMaxLength(64);

            // ClientSetNull makes EF null out IdSprawy on tracked debtors when their case is
            // deleted, while the database itself takes no action.
            entity.HasOne(d => d.IdSprawyNavigation).WithMany(p => p.Dluznik)
                .HasForeignKey(d => d.IdSprawy)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("dlu$fk_spr");

            // Deleting a participant behaves the same way for IdUczestnika.
            entity.HasOne(d => d.IdUczestnikaNavigation).WithMany(p => p.Dluznik)
                .HasForeignKey(d => d.IdUczestnika)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("dlu$fk_uczes");
        }
	}
}
