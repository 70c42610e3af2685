/*
 * Maps the Pelnomocnictwo entity for Entity Framework Core onto the "Pelnomocnictwo" table, naming
 * each column explicitly, letting a PostgreSQL sequence and a literal supply defaults, and linking
 * each row to an account and to a Pelnomocnik through two foreign keys.
 */
namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    using System.Diagnostics.CodeAnalysis;
    using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1101:Prefix local calls with this", Justification = "Does not work for EF-generated models")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:Elements should be documented", Justification = "Only for EF generated models")]
    internal class PelnomocnictwoConfiguration : IContextConfiguration<Pelnomocnictwo>
    {
        public void Configure(EntityTypeBuilder<Pelnomocnictwo> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID);

            entityBuilder.ToTable("Pelnomocnictwo");

            entityBuilder.Property(e => e.ID)
                .HasColumnName("ID")
                .HasDefaultValueSql("nextval('\"Pelnomocnictwo_ID_seq\"'::regclass)");

            entityBuilder.Property(e => e.DataKoncowa).HasColumnName("DataKoncowa");

            entityBuilder.Property(e => e.IdKonta).HasColumnName("IdKonta");

            entityBuilder.Property(e => e.IdPelnomocnika).HasColumnName("IdPelnomocnika");

            entityBuilder.Property(e => e.TypPelnomocnictwa)
                .HasColumnName("TypPelnomocnictwa")
                .HasDefaultValueSql("0");

            entityBuilder.HasOne(d => d.IdKontaNavigation)
                .WithMany(p => p.Pelnomocnictwo)
                .HasForeignKey(d => d.IdKonta)
                .HasConstraintName("PK_Pelnomocnictwo_KsiazkaBankowa");

            entityBuilder.HasOne(d => d.IdPelnomocnikaNavigation)
                .WithMany(p => p.Pelnomocnictwo)
                .HasForeignKey(d => d.IdPelnomocnika)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("PK_Pelnomocnictwo_Pelnomocnik");
        }
    }
}
