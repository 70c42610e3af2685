/*
 * Maps the KontoDluznika entity for Entity Framework Core, linking a Dluznik to a bank account
 * through its table, key, column names, database defaults, a composite index and two foreign keys.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
    internal class KontoDluznikaConfiguration : IContextConfiguration<KontoDluznika>
    {
        public void Configure(EntityTypeBuilder<KontoDluznika> entityBuilder)
        {
            entityBuilder.HasKey(e => e.ID).HasName("PK__KontoDlu__3214EC0790BDE1DF");

            entityBuilder.ToTable("KontoDluznika");

            // No IsUnique call here, so the index speeds lookups by account and debtor but still
            // allows the same pair twice.
            entityBuilder.HasIndex(e => new { e.IdKontaBankowego, e.IdDluznika }).HasName("KontoDluznika_nU_IdKontaBankowego_IdDluznika");

            entityBuilder.Property(e => e.ID).HasColumnName("ID").HasDefaultValueSql("DEFAULT_VALUE_SQL");
            // When an insert leaves DataPoczatkowa unset, the server fills in its current date.
            entityBuilder.Property(e => e.DataPoczatkowa).HasColumnName("DataPoczatkowa").HasDefaultValueSql("(getdate())");
            entityBuilder.Property(e => e.IdDluznika).HasColumnName("IdDluznika");
            entityBuilder.Property(e => e.IdKontaBankowego).HasColumnName("IdKontaBankowego");

            // With ClientSetNull, deleting a Dluznik clears IdDluznika only on rows EF is
            // tracking, and the database does not cascade the delete.
            entityBuilder.HasOne(d => d.IdDluznikaNavigation).WithMany(p => p.KontoDluznika).HasForeignKey(d => d.IdDluznika).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FK_KontoDluznika_Dluznik");

            // The bank-account side follows the same delete rule, and KontoBankowe gets a
            // KontoDluznika collection.
            entityBuilder.HasOne(d => d.IdKontaBankowegoNavigation).WithMany(p => p.KontoDluznika).HasForeignKey(d => d.IdKontaBankowego).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("FK_KontoDluznika_KontoBankowe");

        }
    }
}
