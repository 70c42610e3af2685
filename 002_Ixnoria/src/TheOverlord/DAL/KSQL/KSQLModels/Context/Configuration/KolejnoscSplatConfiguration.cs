/*
 * Maps the KolejnoscSplat entity to the kolejnosc_splat table for EF Core. The ID key is filled by
 * the database from a sequence, and each row links to one parent through IdSprawy.
 */
using System.Resources;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class KolejnoscSplatConfiguration : IContextConfiguration<KolejnoscSplat>
    {
        public void Configure(EntityTypeBuilder<KolejnoscSplat> entityBuilder)
        {
            entityBuilder.ToTable("kolejnosc_splat");
            entityBuilder.HasKey(e => e.ID);
            entityBuilder.Property(e => e.IdSprawy)
                .HasColumnName("id_sprawy");

            // When ID is not set on insert, the database fills it from the sequence, so the key
            // need not be assigned in code.
            entityBuilder.Property(e => e.ID)
                .HasColumnName("id")
                .HasDefaultValueSql("nextval('\"PUBLIC\".kolejnsc_splat_sequnece')");

            // The parent's KolejnoscSplat collection holds these rows, and the foreign key
            // constraint gets an explicit name instead of the conventional one.
            entityBuilder.HasOne(d => d.IdSprawyNavigation)
                .WithMany(p => p.KolejnoscSplat)
                .HasForeignKey(d => d.IdSprawy)
                .HasConstraintName("kolejnosc_splat_fi_sprawy");
        }
    }
}
