/*
 * Maps the Koszt entity for Entity Framework Core, with its key, table, an index on IdCzynnosci, a
 * database default for ID, a fixed-precision amount column and a foreign key to its parent row.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration {
	internal class KosztConfiguration : IContextConfiguration<Koszt> {
		public void Configure(EntityTypeBuilder<Koszt> entityBuilder)
		{
			entityBuilder.HasKey(e => e.ID)
				.HasName("PK_Koszt");

			entityBuilder.ToTable("Koszt");

			entityBuilder.HasIndex(e => e.IdCzynnosci)
				.HasName("IX_Koszt_IdCzynnosci");

			entityBuilder.Property(e => e.ID)
				.HasColumnName("ID")
				.HasDefaultValueSql("default_value_sql_placeholder");

			entityBuilder.Property(e => e.IdCzynnosci)
				.HasColumnName("IdCzynnosci");

			// decimal(18, 2) holds 18 digits with 2 after the point, so 12.345 cannot be stored
			// exactly and the largest amount is 9999999999999999.99.
			entityBuilder.Property(e => e.Kwota)
				.HasColumnName("Kwota")
				.HasColumnType("decimal(18, 2)");

			// With no OnDelete call, delete behaviour follows EF Core's convention, which depends
			// on whether IdCzynnosci is nullable.
			entityBuilder.HasOne(e => e.IdCzynnosciNavigation)
				.WithMany(c => c.Koszt)
				.HasForeignKey(e => e.IdCzynnosci)
				.HasConstraintName("activity_constraint_placeholder");
		}

		public KosztConfiguration()
		{
		}
	}
}
