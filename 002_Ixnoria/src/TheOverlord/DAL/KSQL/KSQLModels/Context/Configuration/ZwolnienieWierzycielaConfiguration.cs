/*
 * Configures a link entity through the EF Core fluent API. The entity has its own key column and
 * two foreign keys, so each row joins one creditor to one release.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    /// <summary>
    /// Maps the link records between creditors and releases to the IXNORIA_ZwolnienieWierzyciela
    /// table.
    /// </summary>
    internal class ZwolnienieWierzycielaConfiguration : Common.DbContextsManagement.IContextConfiguration<ZwolnienieWierzyciela>
    {
        public void Configure(EntityTypeBuilder<ZwolnienieWierzyciela> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID)
                .HasName("PK_IXNORIA_ZwolnienieWierzyciela");

            entityBuilder.ToTable("IXNORIA_ZwolnienieWierzyciela");

            // HasDefaultValueSql makes EF Core treat ID as generated on add. An entity whose ID
            // still holds the CLR default therefore has the column left out of the INSERT.
            entityBuilder.Property(e => e.ID)
                .HasColumnName("ID")
                .HasDefaultValueSql("(NULL)");

            entityBuilder.Property(e => e.IdWierzyciela).HasColumnName("ID_WIERZYCIELA");

            entityBuilder.Property(e => e.IdZwolnienia).HasColumnName("ID_ZWOLNIENIA");

            // With ClientSetNull, deleting a tracked creditor nulls IdWierzyciela only on link
            // rows loaded in the context. The database constraint does not cascade, so unloaded
            // rows still pointing at it make the delete fail.
            entityBuilder.HasOne(d => d.IdWierzycielaNavigation)
                .WithMany(p => p.ZwolnienieWierzyciela)
                .HasForeignKey(d => d.IdWierzyciela)
                .OnDelete(DeleteBehavior.ClientSetNull);

            // The release side follows the same rule through IdZwolnienia.
            entityBuilder.HasOne(d => d.IdZwolnieniaNavigation)
                .WithMany(p => p.ZwolnienieWierzyciela)
                .HasForeignKey(d => d.IdZwolnienia)
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
}
