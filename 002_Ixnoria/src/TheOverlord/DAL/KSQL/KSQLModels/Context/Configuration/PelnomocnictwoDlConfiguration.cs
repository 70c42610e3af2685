/*
 * Maps the PelnomocnictwoDl entity onto the PostgreSQL table pelnomocnictwo_dl, setting its key,
 * column names and its two foreign-key relations through the EF Core fluent API.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class PelnomocnictwoDlConfiguration : IContextConfiguration<PelnomocnictwoDl>
{
    public void Configure(EntityTypeBuilder<PelnomocnictwoDl> entityBuilder)
    {
        // The primary-key constraint is named "PK_umowa_dl", not after the table, so the model
        // uses that name for the key constraint.
        entityBuilder.HasKey(e => e.ID).HasName("PK_umowa_dl");

        entityBuilder.ToTable("pelnomocnictwo_dl");

        // The database fills id from the pelnomocnictwo_dl_id_seq sequence through nextval when an
        // insert supplies no value.
        entityBuilder.Property(e => e.ID)
            .HasDefaultValueSql("nextval('pelnomocnictwo_dl_id_seq'::regclass)")
            .HasColumnName("id");
        entityBuilder.Property(e => e.IdKonta).HasColumnName("id_konta");
        entityBuilder.Property(e => e.IdPelnomocnika).HasColumnName("id_pelnomocnika");
        entityBuilder.Property(e => e.Koniec).HasColumnName("koniec");
        entityBuilder.Property(e => e.Typ).HasColumnName("typ");

        entityBuilder.HasOne(d => d.IdKontaNavigation)
            .WithMany(p => p.PelnomocnictwoDl)
            .HasForeignKey(d => d.IdKonta)
            .HasConstraintName("umowa_dl_konto_fk");

        // With ClientSetNull, EF Core nulls IdPelnomocnika on tracked dependents when their
        // principal is deleted, while the database constraint itself gets no cascade action.
        entityBuilder.HasOne(d => d.IdPelnomocnikaNavigation)
            .WithMany(p => p.PelnomocnictwoDl)
            .HasForeignKey(d => d.IdPelnomocnika)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("umowa_dl_pelnomocnik_fk");
    }
}
