/*
 * Maps OprocentowaniaIndywidualne to the OPROCENTOWANIA_INDYWIDUALNE table with Entity Framework
 * Core's fluent builder, fixing the names of its primary key, two single-column indexes and four
 * columns, and giving three of them an SQL NULL default.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
    internal class OprocentowaniaIndywidualneConfiguration : IContextConfiguration<OprocentowaniaIndywidualne>
    {
		public void Configure(EntityTypeBuilder<OprocentowaniaIndywidualne> entityBuilder)
		{
			entityBuilder
				.HasKey(k => k.ID)
				.HasName("PK_OprocentowaniaIndywidualne");

			entityBuilder
				.ToTable("OPROCENTOWANIA_INDYWIDUALNE");

			entityBuilder
				.HasIndex(i => i.IdRoszczenie)
				.HasName("idx_OprocentowaniaIndywidualne_IdRoszczenie");

			entityBuilder
				.HasIndex(i => i.IdSprawy)
				.HasName("idx_OprocentowaniaIndywidualne_IdSprawy");

			entityBuilder
				.Property(p => p.ID)
				.HasColumnName("Zatwierdzający");

			// With a default SQL value, EF Core leaves this column out of the INSERT when the
			// property holds its CLR default, and the database fills in NULL; the two properties
			// below behave the same way.
			entityBuilder
				.Property(p => p.IdRoszczenie)
				.HasColumnName("IdRoszczenie")
				.HasDefaultValueSql("NULL");

			entityBuilder
				.Property(p => p.IdSprawy)
				.HasColumnName("IdSprawy")
				.HasDefaultValueSql("NULL");

			entityBuilder
				.Property(p => p.Procent)
				.HasColumnName("Procent")
				.HasDefaultValueSql("NULL");
		}
    }
}
