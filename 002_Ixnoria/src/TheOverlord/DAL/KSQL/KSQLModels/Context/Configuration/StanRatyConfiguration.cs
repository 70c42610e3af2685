/*
 * Maps StanRaty onto stan_raty like the stan_kwoty mapping, with a sequence key, an index on IdRs
 * and a foreign key from IdRs to its parent row.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;
internal class StanRatyConfiguration : IContextConfiguration<StanRaty>
{
    public void Configure(EntityTypeBuilder<StanRaty> entityBuilder)
    {
        entityBuilder.HasKey(x => x.ID).HasName("stan_raty_pkey");

        entityBuilder.ToTable("stan_raty");

        entityBuilder.HasIndex(e => e.IdRs, "idRS");

        entityBuilder.Property(e => e.ID)
            .HasDefaultValueSql("nextval('stan_raty_id_seq'::regclass)")
            .HasColumnName("id");
        // Unlike stan_kwoty, data has no database default here, so the stored value comes from the
        // entity.
        entityBuilder.Property(e => e.Data)
            .HasColumnName("data");
        entityBuilder.Property(e => e.IdPracUsun).HasColumnName("idpracusun");
        entityBuilder.Property(e => e.IdRs).HasColumnName("idrs");
        // Both amounts use numeric(8, 2): two decimal places, at most 999999.99 in magnitude.
        entityBuilder.Property(e => e.Kwota)
            .HasColumnType("numeric(8, 2)")
            .HasColumnName("kwota");
        entityBuilder.Property(e => e.Odsetki)
            .HasColumnType("numeric(8, 2)")
            .HasColumnName("odsetki");

        // Deleting the parent does not cascade in the database; EF nulls IdRs only on dependents
        // it tracks.
        entityBuilder
        .HasOne(d => d.IdRsNavigation)
        .WithMany(p => p.StanRaty)
        .HasForeignKey(d => d.IdRs)
        .OnDelete(DeleteBehavior.ClientSetNull)
        .HasConstraintName("stan_raty_idrs_fkey");
    }
}
