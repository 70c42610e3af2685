/*
 * Maps the join entity ZwolnienieDluznika onto zwolnienie_dluznika. Each row links one record
 * reached through IdDluznikaNavigation to one Zwolnienie, so each side holds many links in its
 * ZwolnienieDluznika collection. The row's own id comes from a database sequence.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class ZwolnienieDluznikaConfiguration : IContextConfiguration<ZwolnienieDluznika>
    {
        public void Configure(EntityTypeBuilder<ZwolnienieDluznika> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID)
                .HasName("ZwolnienieDluznika_pkey");

            entityBuilder.ToTable("zwolnienie_dluznika");

            entityBuilder.Property(e => e.ID)
                .HasColumnName("id")
                .HasDefaultValueSql("nextval('\"ZwolnienieDluznika_Id_seq\"'::regclass)");

            entityBuilder.Property(e => e.IdDluznika)
                .HasColumnName("id_dluznika");

            entityBuilder.Property(e => e.IdZwolnienia)
                .HasColumnName("id_zwolnienia");

            // With ClientSetNull, deleting the parent makes EF null IdDluznika only on links it is
            // tracking; the database takes no action on its own.
            entityBuilder.HasOne(d => d.IdDluznikaNavigation)
                .WithMany(p => p.ZwolnienieDluznika)
                .HasForeignKey(d => d.IdDluznika)
                .OnDelete(DeleteBehavior.ClientSetNull);

            // The same rule applies to IdZwolnienia, so untracked links still keep the id of a
            // deleted Zwolnienie.
            entityBuilder.HasOne(d => d.IdZwolnieniaNavigation)
                .WithMany(p => p.ZwolnienieDluznika)
                .HasForeignKey(d => d.IdZwolnienia)
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
}
