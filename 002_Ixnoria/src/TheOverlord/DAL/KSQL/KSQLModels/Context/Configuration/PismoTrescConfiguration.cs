/*
 * Maps the PismoTresc entity onto the PostgreSQL table of the same name with Entity Framework
 * Core. Configure sets the named primary key, the indexes, column names, database-side defaults
 * and the link to the parent row reached through IdPsm.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class PismoTrescConfiguration : IContextConfiguration<PismoTresc>
    {
        public void Configure(EntityTypeBuilder<PismoTresc> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("PismoTresc_pkey");

            entityBuilder.ToTable("PismoTresc");

            entityBuilder.HasIndex(e => e.IdPsm).HasName("IX_PismoTresc_IdPsm");

            entityBuilder.HasIndex(e => e.Uuid).HasName("PismoTresc_Uuid_key").IsUnique();

            // When an insert leaves ID out, the database takes the next value from the sequence in
            // the Backup schema.
            entityBuilder.Property(e => e.ID).HasColumnName("ID").HasDefaultValueSql("nextval('\"Backup\".\"PismoTresc_ID_seq\"'::regclass)");
            entityBuilder.Property(e => e.CompPsm).HasColumnName("Comp_Psm");
            entityBuilder.Property(e => e.DataMod).HasColumnName("Data_Mod");
            entityBuilder.Property(e => e.Dl).HasColumnName("Dl").HasMaxLength(255).HasDefaultValueSql("Now()");
            entityBuilder.Property(e => e.IdPsm).HasColumnName("Id_Psm");
            entityBuilder.Property(e => e.Uuid).HasColumnName("Uuid").HasDefaultValueSql("uuid_generate_v1()");

            // ClientSetNull puts no cascade on the database constraint. When a parent is deleted,
            // EF Core sets IdPsm to null only on the dependents it is tracking.
            entityBuilder.HasOne(d => d.IdPsmNavigation)
                .WithMany(p => p.PismoTresc)
                .HasForeignKey(d => d.IdPsm)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("PismoTresc_Id_Psm_fkey");
        }
    }
}
