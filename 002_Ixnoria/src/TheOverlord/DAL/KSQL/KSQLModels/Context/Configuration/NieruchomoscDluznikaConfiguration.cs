/*
 * Maps the NieruchomoscDluznika link entity onto its table for Entity Framework Core. Each row
 * ties one Dluznik to one Nieruchomosci record through two foreign keys, and the database supplies
 * the row key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration
{
	internal  class NieruchomoscDluznikaConfiguration : IContextConfiguration<NieruchomoscDluznika>
	{
		public void Configure(EntityTypeBuilder<NieruchomoscDluznika> entityBuilder)
		{
			entityBuilder.HasKey(x => x.ID).HasName("PK_NieruchomoscDluznika");
			entityBuilder.ToTable("NieruchomoscDluznika");
			// When an insert leaves ID unset, the value comes from the dbo.Generator sequence, so
			// new rows get their key from the database.
			entityBuilder.Property(x => x.ID).HasColumnName("ID").HasDefaultValueSql("(NEXT VALUE FOR [dbo].[Generator])");
			entityBuilder.Property(x => x.IdDluznika).HasColumnName("Id_Dluznika");
			entityBuilder.Property(x => x.IdNieruchomosci).HasColumnName("Id_Nieruchomosci");
			// ClientSetNull means deleting a tracked Dluznik does not cascade to these rows; EF
			// instead clears their IdDluznika.
			entityBuilder.HasOne(d => d.IdDluznikaNavigation).WithMany(p => p.NieruchomoscDluznika)
			  .HasForeignKey(d => d.IdDluznika)
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("FK_NieruchomoscDluznika_Dluznik");
			// This relationship sets no delete behavior or constraint name, so EF conventions
			// decide both.
			entityBuilder.HasOne(d => d.IdNieruchomosciNavigation).WithMany(p => p.NieruchomoscDluznika)
			  .HasForeignKey(d => d.IdNieruchomosci);
		}
	}
}
