/*
 * Describes how EF Core maps Pelnomocnicy onto the Pelnomocnicy table. It names the primary key
 * and four single-column indexes, maps each property to a lowercase column, and gives the four Id
 * columns and skadpieniadze a database default of 0.
 */
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;

internal class PelnomocnicyConfiguration : IContextConfiguration<Pelnomocnicy>
{
	public void Configure(EntityTypeBuilder<Pelnomocnicy> entityBuilder)
	{
		entityBuilder.HasKey(x => x.ID).HasName("pkey_pelnomocnicy");
		entityBuilder.ToTable("Pelnomocnicy");
		entityBuilder.HasIndex(x => x.IdDluznik).HasName("idx_pelnomocnicy_iddluznik");
		entityBuilder.HasIndex(x => x.IdOsoba).HasName("idx_pelnomocnicy_idosoba");
		entityBuilder.HasIndex(x => x.IdSprawy).HasName("idx_pelnomocnicy_idsprawy");
		entityBuilder.HasIndex(x => x.IdWierzyciel).HasName("idx_pelnomocnicy_idwierzyciel");
		entityBuilder.Property(x => x.ID).HasColumnName("id");
		// The database applies these defaults only to inserts that leave the column out. EF Core
		// leaves such a column out when the property still holds its CLR default.
		entityBuilder.Property(x => x.IdDluznik).HasColumnName("iddluznik").HasDefaultValueSql("0");
		entityBuilder.Property(x => x.IdOsoba).HasColumnName("idosoba").HasDefaultValueSql("0");
		entityBuilder.Property(x => x.IdSprawy).HasColumnName("idsprawy").HasDefaultValueSql("0");
		entityBuilder.Property(x => x.IdWierzyciel).HasColumnName("idwierzyciel").HasDefaultValueSql("0");
		entityBuilder.Property(x => x.SkadPieniadze).HasColumnName("skadpieniadze").HasDefaultValueSql("0");
		// The timestamp without time zone type stores a date and time with no offset, so no time
		// zone is kept with the value.
		entityBuilder.Property(x => x.TerminWymagalnosci).HasColumnName("terminwymagalnosci").HasColumnType("timestamp without time zone");
		entityBuilder.Property(x => x.TypPelnomocnika).HasColumnName("typpelnomocnika");
	}
}
