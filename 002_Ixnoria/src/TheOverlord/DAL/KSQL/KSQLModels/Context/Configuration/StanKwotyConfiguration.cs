/*
 * Maps StanKwoty onto the PostgreSQL table stan_kwoty with EF Core's fluent API: key, index on
 * IdKwoty, column names and types, database defaults and the link to its parent row through
 * IdKwoty.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;
internal class StanKwotyConfiguration : IContextConfiguration<StanKwoty>
{
    public void Configure(EntityTypeBuilder<StanKwoty> entityBuilder)
    {
        entityBuilder.HasKey(x => x.ID).HasName("stan_kwoty_pkey");

        entityBuilder.ToTable("stan_kwoty");

        entityBuilder.HasIndex(e => e.IdKwoty, "idKwoty");

        // The key comes from the database sequence stan_kwoty_id_seq when an insert leaves it
        // unset.
        entityBuilder.Property(e => e.ID)
            .HasDefaultValueSql("nextval('stan_kwoty_id_seq'::regclass)")
            .HasColumnName("id");
        entityBuilder.Property(e => e.Data)
            .HasDefaultValueSql("now()")
            .HasColumnName("data");
        entityBuilder.Property(e => e.IdKwoty).HasColumnName("idkwoty");
        entityBuilder.Property(e => e.IdPracUsun).HasColumnName("idpracusun");
        // numeric(8, 2) keeps eight digits, two after the point, so amounts reach at most
        // 999999.99 in magnitude.
        entityBuilder.Property(e => e.Kwota)
            .HasColumnType("numeric(8, 2)")
            .HasColumnName("kwota");
        entityBuilder.Property(e => e.Odsetki)
            .HasColumnType("numeric(8, 2)")
            .HasColumnName("odsetki");

        // ClientSetNull adds no cascade in the database; EF nulls IdKwoty only on tracked rows
        // whose parent is deleted.
        entityBuilder
        .HasOne(d => d.IdKwotyNavigation)
        .WithMany(p => p.StanKwoty)
        .HasForeignKey(d => d.IdKwoty)
        .OnDelete(DeleteBehavior.ClientSetNull)
        .HasConstraintName("stan_kwoty_idkwoty_fkey");
    }
}
