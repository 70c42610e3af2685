/*
 * Maps the NieruchomoscUczestnika link entity onto its table for Entity Framework Core. The row
 * key comes from a database sequence, and only the link to Uczestnik is configured as a
 * relationship.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
	internal  class NieruchomoscUczestnikaConfiguration : IContextConfiguration<NieruchomoscUczestnika>
	{
		public void Configure(EntityTypeBuilder<NieruchomoscUczestnika> entityBuilder)
		{
			// The key and table names are spelled differently from the class name and must match
			// the database exactly.
			entityBuilder.HasKey(x => x.ID).HasName("PK__NieruhomoscUczestnika");
			entityBuilder.ToTable("NieruhomoscUczestnika");
			// No schema is given for the sequence, so it resolves against the connection's default
			// schema.
			entityBuilder.Property(x => x.ID).HasColumnName("ID").HasDefaultValueSql("(NEXT VALUE FOR [Generator])");
			entityBuilder.Property(x => x.IdNieruchomosci).HasColumnName("Id_Nieruchomosci");
			entityBuilder.Property(x => x.IdUczestnika).HasColumnName("Id_Uczestnika");
			// This is the only relationship set up here; IdNieruchomosci gets a column mapping
			// alone.
			entityBuilder.HasOne(d => d.IdUczestnikaNavigation).WithMany(p => p.NieruchomoscUczestnika)
			  .HasForeignKey(d => d.IdUczestnika)
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("FK_Uczestnik_NieruhomoscUczestnika");
		}
	}
}
