/*
 * Maps the KontoUczestnika entity onto its table for Entity Framework Core, with a key, an index
 * on IdUczestnika, explicit column names and a database-generated default for ID, and links each
 * row through foreign keys to a bank account entity and a participant entity.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration {
	internal class KontoUczestnikaConfiguration : IContextConfiguration<KontoUczestnika> {
		public void Configure(EntityTypeBuilder<KontoUczestnika> entityBuilder)
		{
			entityBuilder.HasKey(e => e.ID)
				.HasName("key_name_placeholder");

			entityBuilder.ToTable("KontoUczestnika");

			entityBuilder.HasIndex(e => e.IdUczestnika)
				.HasName("index_name_placeholder");

			entityBuilder.Property(e => e.ID)
				.HasColumnName("ID")
				.HasDefaultValueSql("default_value_sql_placeholder");

			entityBuilder.Property(e => e.IdUczestnika)
				.HasColumnName("IdUczestnika");

			// With ClientSetNull, deleting a principal sets this foreign key to null only on rows
			// the context is tracking, and the database constraint does not cascade; the same rule
			// applies to the participant link below.
			entityBuilder.HasOne(e => e.IdKontaBankowegoNavigation)
				.WithMany(k => k.KontoUczestnika)
				.HasForeignKey(e => e.IdKontaBankowego)
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("bank_account_constraint_placeholder");

			entityBuilder.HasOne(e => e.IdUczestnikaNavigation)
				.WithMany(u => u.KontoUczestnika)
				.HasForeignKey(e => e.IdUczestnika)
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("participant_constraint_placeholder");

			entityBuilder.Property(e => e.IdKontaBankowego)
				.HasColumnName("IdKontaBankowego");
		}

		public KontoUczestnikaConfiguration()
		{
		}
	}
}
