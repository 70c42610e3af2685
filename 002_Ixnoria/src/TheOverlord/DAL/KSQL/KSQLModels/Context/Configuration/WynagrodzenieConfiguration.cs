/*
 * Maps the Wynagrodzenie entity onto the "Wynagrodzenie" table for Entity Framework Core, setting
 * its key, three named indexes, column names and defaults, and two relationships to Uczestnik.
 * Configure receives the entity's builder and applies all settings in one pass.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;

internal class WynagrodzenieConfiguration : IContextConfiguration<Wynagrodzenie>
{
	public void Configure(EntityTypeBuilder<Wynagrodzenie> entityBuilder)
	{
		EntityTypeBuilder<Wynagrodzenie> builder = entityBuilder;
		builder.HasKey((Wynagrodzenie e) => e.ID)?.HasName("PK_99");
		entityBuilder.ToTable("Wynagrodzenie");
		EntityTypeBuilder<Wynagrodzenie> builder2 = entityBuilder;
		builder2.HasIndex((Wynagrodzenie e) => e.IdPobierajacego)?.HasName("fki_ID_POBIERAJACEGO_CL");
		EntityTypeBuilder<Wynagrodzenie> builder3 = entityBuilder;
		builder3.HasIndex((Wynagrodzenie e) => e.IdWyplacajacego)?.HasName("fki_ID_WYPLACAJACEGO_CL");
		EntityTypeBuilder<Wynagrodzenie> builder4 = entityBuilder;
		// This composite index covers IdWyplacajacego and then ID, so queries filtered by
		// IdWyplacajacego can also be ordered or ranged by ID from the index.
		builder4.HasIndex((Wynagrodzenie e) => new { e.IdWyplacajacego, e.ID })?.HasName("wynag_wyps_pob");
		EntityTypeBuilder<Wynagrodzenie> builder5 = entityBuilder;
		// When an insert supplies no id, the database takes the next value from the PostgreSQL
		// sequence.
		builder5.Property((Wynagrodzenie e) => e.ID).HasColumnName("id")?.HasDefaultValueSql<int>("nextval('\"Wynagrodzenie_id_seq\"'::regclass)");
		EntityTypeBuilder<Wynagrodzenie> builder6 = entityBuilder;
		builder6.Property((Wynagrodzenie e) => e.IdPobierajacego).HasColumnName("id_pobierajacego");
		EntityTypeBuilder<Wynagrodzenie> builder7 = entityBuilder;
		builder7.Property((Wynagrodzenie e) => e.IdWyplacajacego).HasColumnName("id_wyplacajacego");
		EntityTypeBuilder<Wynagrodzenie> builder8 = entityBuilder;
		builder8.Property((Wynagrodzenie e) => e.Typ).HasColumnName("typ")?.HasDefaultValueSql<int>("2");
		EntityTypeBuilder<Wynagrodzenie> builder9 = entityBuilder;
		// With ClientSetNull, deleting a tracked Uczestnik makes EF set IdPobierajacego to null on
		// tracked dependents rather than delete them; the database constraint gets no cascade.
		builder9.HasOne((Wynagrodzenie d) => d.IdPobierajacegoNavigation).WithMany((Uczestnik p) => p.WynagrodzenieIdPobierajacegoNavigation)?.HasForeignKey((Wynagrodzenie d) => d.IdPobierajacego)?.OnDelete(DeleteBehavior.ClientSetNull)?.HasConstraintName("ID_POBIERAJACEGO_CL");
		EntityTypeBuilder<Wynagrodzenie> builder10 = entityBuilder;
		// Without OnDelete, EF's convention applies: cascade if IdWyplacajacego is non-nullable,
		// ClientSetNull otherwise.
		builder10.HasOne((Wynagrodzenie d) => d.IdWyplacajacegoNavigation).WithMany((Uczestnik p) => p.WynagrodzenieIdWyplacajacegoNavigation)?.HasForeignKey((Wynagrodzenie d) => d.IdWyplacajacego)?.HasConstraintName("ID_WYPLACAJACEGO_CL");
	}
}
