/*
 * Maps the OdsetkiAlim entity onto the Odsetki_alim table for Entity Framework Core, naming its
 * key, columns and the link through id_rs. Database-side defaults supply the id and the start date
 * when an insert omits them.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class OdsetkiAlimConfiguration : IContextConfiguration<OdsetkiAlim>
    {

        public void Configure(EntityTypeBuilder<OdsetkiAlim> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("Odsetki_alim_pkey");

            entityBuilder.ToTable("Odsetki_alim");

            // The database assigns each new id from the Odsetki_alim_id_seq sequence, so the
            // application need not set one.
            entityBuilder.Property(e => e.ID)
            .HasColumnName("id")
            .HasDefaultValueSql("nextval('\"Odsetki_alim_id_seq\"'::regclass)");
            entityBuilder.Property(e => e.DataKoncowa).HasColumnName("dataKoncowa");
            entityBuilder.Property(e => e.DataPoczatkowa)
            .HasColumnName("dataPoczatkowa")
            .HasDefaultValueSql("CURRENT_DATE");
            entityBuilder.Property(e => e.IdRs).HasColumnName("id_rs");
            entityBuilder.Property(e => e.StopaProcentowa)
            .HasColumnName("stopaProcentowa")
            .HasColumnType("numeric");
            entityBuilder.Property(e => e.TypOdsetek).HasColumnName("typOdsetek");

            // With ClientSetNull, deleting the referenced row clears IdRs only on tracked
            // dependents; the database constraint itself does not cascade.
            entityBuilder.HasOne(d => d.IdRsNavigation)
            .WithMany(p => p.OdsetkiAlimNavigation)
            .HasForeignKey(d => d.IdRs)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("Odsetki_alim_id_rs_fkey");
        }
    }
}
