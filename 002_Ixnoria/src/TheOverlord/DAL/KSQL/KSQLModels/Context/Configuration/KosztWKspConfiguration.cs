/*
 * Maps the KosztWKsp entity onto the PostgreSQL table Koszt_w_Ksp with EF Core's fluent API,
 * giving the key, index, column names and types, and the foreign key to the entity reached through
 * IdKspNavigation.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class KosztWKspConfiguration : IContextConfiguration<KosztWKsp>
    {
        public void Configure(EntityTypeBuilder<KosztWKsp> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("Koszt_w_Ksp_pkey");

            entityBuilder.ToTable("Koszt_w_Ksp");

            entityBuilder.HasIndex(e => e.IdKsp).HasName("fki_Koszt_w_Ksp_Ksp_fkey");

            // When an insert supplies no id, PostgreSQL takes the next value from the
            // koszt_w_ksp_id_seq sequence.
            entityBuilder.Property(e => e.ID).HasDefaultValueSql("nextval('koszt_w_ksp_id_seq'::regclass)").HasColumnName("id");
            entityBuilder.Property(e => e.IdKsp).HasColumnName("id_ksp");
            entityBuilder.Property(e => e.Kod).HasColumnName("kod");
            entityBuilder.Property(e => e.Kwota).HasColumnType("money").HasColumnName("kwota");
            entityBuilder.Property(e => e.Vat).HasColumnType("money").HasColumnName("vat");

            // ClientSetNull makes EF set IdKsp to null on tracked rows when their parent is
            // deleted, and adds no cascade to the database constraint.
            entityBuilder.HasOne(d => d.IdKspNavigation).WithMany(p => p.KosztWKsp).HasForeignKey(d => d.IdKsp).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("Koszt_w_Ksp_Ksp_fkey");
        }
    }
}
