/*
 * Maps the KontaKancelarii entity to the konta_kancelarii table, where each row links one
 * IdKancelarii to one IdKontaBankowego. Both parents expose these rows through their
 * KontaKancelarii collections. The ID key comes from a database sequence.
 */
using System.Resources;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    class KontaKancelariiConfiguration : IContextConfiguration<KontaKancelarii>
    {
        public void Configure(EntityTypeBuilder<KontaKancelarii> entityBuilder)
        {
            // Naming the primary key constraint makes the model use konta_kancelarii_pk_opcja
            // instead of the conventional name.
            entityBuilder.HasKey(e => e.ID)
                .HasName("konta_kancelarii_pk_opcja");

            entityBuilder.ToTable("konta_kancelarii");

            entityBuilder.Property(e => e.ID).HasDefaultValueSql("nextval('\"PUBLIC\".konta_kancelarii_sequence'::regclass)");

            entityBuilder.Property(e => e.ID).HasColumnName("id");

            entityBuilder.Property(e => e.IdKancelarii).HasColumnName("id_kancelarii");

            entityBuilder.Property(e => e.IdKontaBankowego).HasColumnName("id_konta_bankowego");

            // With ClientSetNull, deleting a tracked parent makes EF Core null the foreign key
            // only on loaded dependents, and the database takes no cascading action. The
            // bank-account link below behaves the same way.
            entityBuilder.HasOne(d => d.IdKancelariiNavigation)
                .WithMany(p => p.KontaKancelarii)
                .HasForeignKey(d => d.IdKancelarii)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("konta_kancelarii_fk");

            entityBuilder.HasOne(d => d.IdKontaBankowegoNavigation)
                .WithMany(p => p.KontaKancelarii)
                .HasForeignKey(d => d.IdKontaBankowego)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("konta_kancelarii_fk_konta_bankowe");

            entityBuilder.Property(e => e.Domyslne).HasColumnName("domyslne");
        }
    }
}
