/*
 * Maps the Czynnosc entity onto the "Czynnosc" table for Entity Framework Core, setting its key,
 * an index on IdSprawy, lowercase column names, database-side defaults and its links to the case
 * and employee entities.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class CzynnoscConfiguration : IContextConfiguration<Czynnosc>
    {
        public void Configure(EntityTypeBuilder<Czynnosc> entityBuilder)
        {
            entityBuilder.HasKey(x => x.ID).HasName("Czynnosc_pkey");

            entityBuilder.ToTable("Czynnosc");

            entityBuilder.HasIndex(x => x.IdSprawy).HasName("Czynnosc_IdSprawy_idx");

            // The id default comes from a PostgreSQL sequence, so the database fills in the next
            // sequence value on insert.
            entityBuilder.Property(x => x.ID).HasColumnName("id").HasDefaultValueSql("nextval('\"Czynnosc_id_seq\"'::regclass)");
            // now() is evaluated by the database at insert time when no value is sent.
            entityBuilder.Property(x => x.Data).HasColumnName("data").HasDefaultValueSql("now()");
            entityBuilder.Property(x => x.DataZakl).HasColumnName("datazakl").HasDefaultValueSql("now()");
            entityBuilder.Property(x => x.IdPracownika).HasColumnName("idpracownika");
            entityBuilder.Property(x => x.IdSprawy).HasColumnName("idsprawy");
            entityBuilder.Property(x => x.Kod).HasColumnName("kod");
            entityBuilder.Property(x => x.NazwaCzynnosci).HasColumnName("nazwaczynnosci").HasMaxLength(1024);
            entityBuilder.Property(x => x.StanCzynnosci).HasColumnName("stanczynnosci");

            entityBuilder.HasOne(x => x.IdSprawyNavigation)
                .WithMany(x => x.Czynnosc)
                .HasForeignKey(x => x.IdSprawy)
                .HasConstraintName("Czynnosc_IdSprawy_fkey");

            // No constraint name is given here, so EF Core's naming convention decides this
            // foreign key's name.
            entityBuilder.HasOne(x => x.IdPracownikaNavigation)
                .WithMany(x => x.Czynnosc)
                .HasForeignKey(x => x.IdPracownika);
        }
    }
}
