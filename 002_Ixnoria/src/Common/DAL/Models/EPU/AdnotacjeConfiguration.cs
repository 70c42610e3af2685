/*
 * Maps the Adnotacje entity for EF Core, keyed on Id, with separate lookup indexes on the case
 * reference and the clause code.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.Common.Shared.Abstractions.Enums;
namespace Ixnoria.Common.DAL.Models.EPU
{
	/// <summary>
	/// EF Core mapping for Adnotacje: every mapped column except the optional Opis is required, and
	/// the four enum properties are stored as their int values.
	/// </summary>
	public class AdnotacjeConfiguration : IEntityTypeConfiguration<Adnotacje>
	{
		/// <summary>
		/// EF Core runs this while it builds the model, so changes here reach the database only
		/// through a new migration.
		/// </summary>
		public void Configure(EntityTypeBuilder<Adnotacje> builder)
		{
			builder.HasKey((Adnotacje adnotacja) => adnotacja.Id);
			// HasIndex without IsUnique is non-unique, so many annotations can share one
			// ExtSprawaId.
			builder.HasIndex((Adnotacje adnotacja) => adnotacja.ExtSprawaId);
			// Also non-unique: several rows may carry the same clause code.
			builder.HasIndex((Adnotacje adnotacja) => adnotacja.KodKlauzuli);
			builder.Property(adnotacja => adnotacja.ExtSprawaId).IsRequired(true);
			builder.Property(adnotacja => adnotacja.SygnaturaSprawy).IsRequired(true);
			// A member with underlying value 3 is stored as 3 and read back by a plain cast, so an
			// int with no matching member still loads.
			builder.Property((Adnotacje adnotacja) => adnotacja.RodzajCzynnosciId).IsRequired(true).HasConversion((ERodzajCzynnosciAdnotacji e) => (int)e, (int x) => (ERodzajCzynnosciAdnotacji)x);
			builder.Property(adnotacja => adnotacja.Kwota).IsRequired(true);
			// Opis is the one nullable column, so rows may omit a description.
			builder.Property(adnotacja => adnotacja.Opis).IsRequired(false);
			builder.Property((Adnotacje adnotacja) => adnotacja.SposobZakonczeniaId).IsRequired(true).HasConversion((ESposobZakonczeniaSprawy e) => (int)e, (int x) => (ESposobZakonczeniaSprawy)x);
			builder.Property(adnotacja => adnotacja.KodKlauzuli).IsRequired(true);
			builder.Property((Adnotacje adnotacja) => adnotacja.StanSprawyId).IsRequired(true).HasConversion((EStanSprawy e) => (int)e, (int x) => (EStanSprawy)x);
			builder.Property((Adnotacje adnotacja) => adnotacja.TypTytuluId).IsRequired(true).HasConversion((ETypTytuluWykonawczego e) => (int)e, (int x) => (ETypTytuluWykonawczego)x);
			builder.Property(adnotacja => adnotacja.DataCzynnosci).IsRequired(true);
			builder.Property(adnotacja => adnotacja.DataOdnotowania).IsRequired(true);
			builder.Property(adnotacja => adnotacja.DataDodania).IsRequired(true);
		}
	}
}
