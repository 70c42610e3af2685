/*
 * Maps the Ezajecia entity onto the KK_ezajecia table through EF Core's entity builder, giving
 * every mapped property an explicit column name and setting the date column types and the text
 * lengths.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Proxies;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
#pragma warning disable CS1591
namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration
{
	internal class EzajeciaConfiguration : IContextConfiguration<Ezajecia>
	{
		public void Configure(EntityTypeBuilder<Ezajecia> entityBuilder)
		{
			entityBuilder.ToTable("KK_ezajecia");
			entityBuilder.Property(x => x.ID).HasColumnName(@"ID");
			// The three date columns use the PostgreSQL timestamp type without time zone, so
			// stored values carry no offset and are read back as they were written.
			entityBuilder.Property(x => x.DataNotyfikacji).HasColumnName(@"DataNotyfikacji")
				.HasColumnType("timestamp without time zone");
			entityBuilder.Property(x => x.DataUtworzenia).HasColumnName(@"DataUtworzenia")
				.HasColumnType("timestamp without time zone");
			entityBuilder.Property(x => x.DataWyslania).HasColumnName(@"DataWyslania")
				.HasColumnType("timestamp without time zone");
			entityBuilder.Property(x => x.IdKonto).HasColumnName(@"IdKonto");
			// The lengths of 50, 12 and 255 set the column sizes in the model, while properties
			// given no length here keep the provider's default mapping.
			entityBuilder.Property(x => x.IdPisma).HasColumnName(@"IdPisma").HasMaxLength(50);
			entityBuilder.Property(x => x.IdPismaPowiazanego).HasColumnName(@"IdPismaPowiazanego").HasMaxLength(50);
			entityBuilder.Property(x => x.IdSprawy).HasColumnName(@"IdSprawy");
			entityBuilder.Property(x => x.IdentyfikatorBanku).HasColumnName(@"IdentyfikatorBanku").HasMaxLength(12);
			entityBuilder.Property(x => x.KodOgnivo).HasColumnName(@"KodOgnivo").HasMaxLength(50);
			entityBuilder.Property(x => x.NazwaBank).HasColumnName(@"NazwaBank").HasMaxLength(255);
			entityBuilder.Property(x => x.NumerReferencyjny).HasColumnName(@"NumerReferencyjny").HasMaxLength(50);
			entityBuilder.Property(x => x.Szablon).HasColumnName(@"Szablon");
		}
	}
}
