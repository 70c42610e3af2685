/*
 * Defines the Entity Framework Core context for the KSQL model: it exposes one DbSet per entity
 * and supplies the mapping EF Core uses when it builds the model for this context type. All
 * construction is handed to BazaKomornikaContextBase through four overloads that differ only in
 * how the connection is supplied. OnModelCreating first sets model-wide PostgreSQL annotations. It
 * then passes each entity's builder to that entity's own configuration class, maps SzablonPisma
 * inline, and finally gives the whole ModelBuilder to SequenceConfiguration. Every entity with a
 * DbSet here also has a mapping call, and the two lists are kept in step by hand.
 */
using Microsoft.EntityFrameworkCore;

using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context.Configuration;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using System.Data.Common;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;


/// <summary>
/// Adds no state or behaviour of its own beyond the entity sets and model mapping, so connection
/// handling, provider choice and tracking come entirely from the base class.
/// </summary>
public class KSQLContext: BazaKomornikaContextBase
{
    /// <summary>
    /// Each constructor forwards its arguments unchanged with an empty body. The overloads let a
    /// caller start from a connection string, an existing DbConnection, a DatabaseInfo, or a
    /// DatabaseInfo together with a connection. disableTracking is only passed through, and its
    /// effect is decided by the base.
    /// </summary>
    public KSQLContext(string connectionString, EDBProvider dbProvider, bool disableTracking) : base(connectionString, dbProvider, disableTracking)
    {

    }

    public KSQLContext(DbConnection connection, EDBProvider dbProvider, bool disableTracking) : base(connection, dbProvider, disableTracking)
	{

	}

	public KSQLContext(DatabaseInfo info, EDBProvider dbProvider, bool disableTracking) : base(info, dbProvider, disableTracking)
	{

	}

	public KSQLContext(DatabaseInfo info, EDBProvider dbProvider, DbConnection connection, bool disableTracking) : base(info, dbProvider, connection, disableTracking)
	{

	}

	/// <summary>
	/// EF Core assigns these public-setter DbSet properties when the context is constructed. Each
	/// set gives queries and change tracking for its entity type. Adding a set without a matching
	/// Configure call below leaves that entity mapped by EF Core conventions only.
	/// </summary>
	public virtual DbSet<AdresDluznika> AdresDluznika { get; set; }

	public virtual DbSet<AdresDoKorespondencji> AdresDoKorespondencji { get; set; }

	public virtual DbSet<AdresatPisma> AdresatPisma { get; set; }

	public virtual DbSet<Bank> Bank { get; set; }

	public virtual DbSet<Czynnosc> Czynnosc { get; set; }

	public virtual DbSet<Dluznik> Dluznik { get; set; }

	public virtual DbSet<DziennikKmo> DziennikKmo { get; set; }

	public virtual DbSet<EsadAdnotacje> EsadAdnotacje { get; set; }

	public virtual DbSet<Kancelaria> Kancelaria { get; set; }

	public virtual DbSet<KnPismo> KnPismo { get; set; }

	public virtual DbSet<KolejnoscSplat> KolejnoscSplat { get; set; }

	public virtual DbSet<KontaKancelarii> KontaKancelarii { get; set; }

	public virtual DbSet<KontoBankowe> KontoBankowe { get; set; }

	public virtual DbSet<KontoDluznika> KontoDluznika { get; set; }

	public virtual DbSet<KontoUczestnika> KontoUczestnika { get; set; }

	public virtual DbSet<KosztWKsp> KosztWKsp { get; set; }

	public virtual DbSet<KosztWSprawie> KosztWSprawie { get; set; }

	public virtual DbSet<Ksp> Ksp { get; set; }

	public virtual DbSet<KspWplacajacy> KspWplacajacy { get; set; }

	public virtual DbSet<Kwota> Kwota { get; set; }

	public virtual DbSet<KwotaKsp> KwotaKsp { get; set; }

	public virtual DbSet<Modyfikacja> Modyfikacja { get; set; }

	public virtual DbSet<Naducz> Naducz { get; set; }

	public virtual DbSet<NaleznoscKsp> NaleznoscKsp { get; set; }

	public virtual DbSet<NieruchomoscDluznika> NieruchomoscDluznika { get; set; }

	public virtual DbSet<Nieruchomosc> Nieruchomosc { get; set; }

	public virtual DbSet<NieruchomoscUczestnika> NieruchomoscUczestnika { get; set; }

	public virtual DbSet<Odsetki> Odsetki { get; set; }

	public virtual DbSet<OdsetkiAlim> OdsetkiAlim { get; set; }

	public virtual DbSet<Pelnomocnictwo> Pelnomocnictwo { get; set; }

	public virtual DbSet<PelnomocnictwoDl> PelnomocnictwoDl { get; set; }

	public virtual DbSet<Pelnomocnik> Pelnomocnik { get; set; }

	public virtual DbSet<PelnomocnikDl> PelnomocnikDl { get; set; }

	public virtual DbSet<Pismo> Pismo { get; set; }

	public virtual DbSet<SzablonPisma> SzablonPisma { get; set; }

	public virtual DbSet<PismoTresc> PismoTresc { get; set; }

	public virtual DbSet<Pracownik> Pracownik { get; set; }

	public virtual DbSet<Rata> Rata { get; set; }

	public virtual DbSet<RataKsp> RataKsp { get; set; }

	public virtual DbSet<RataSprawa> RataSprawa { get; set; }

	public virtual DbSet<RodzajEgzekucji> RodzajEgzekucji { get; set; }

	public virtual DbSet<Sprawa> Sprawa { get; set; }

	public virtual DbSet<SposobEgzekucji> SposobEgzekucji { get; set; }

	public virtual DbSet<StanKwoty> StanKwoty { get; set; }

	public virtual DbSet<StanRaty> StanRaty { get; set; }

	public virtual DbSet<StanSprawy> StanSprawy { get; set; }

	public virtual DbSet<TabelaOdsetkowa> TabelaOdsetkowa { get; set; }

	public virtual DbSet<TypyOdsetek> TypyOdsetek { get; set; }

	public virtual DbSet<Tytul> Tytul { get; set; }

	public virtual DbSet<Uczestnik> Uczestnik { get; set; }

	public virtual DbSet<UwzgTytul> UwzgTytul { get; set; }

	public virtual DbSet<Wierzyciel> Wierzyciel { get; set; }

	public virtual DbSet<Wierzytelnosc> Wierzytelnosc { get; set; }

	public virtual DbSet<WierzytelnoscDluznika> WierzytelnoscDluznika { get; set; }

	public virtual DbSet<WierzytelnoscUczestnika> WierzytelnoscUczestnika { get; set; }

	public virtual DbSet<Wynagrodzenie> Wynagrodzenie { get; set; }

	public virtual DbSet<WynagrodzenieDluznika> WynagrodzenieDluznika { get; set; }

	public virtual DbSet<ZlecenieKsp> ZlecenieKsp { get; set; }

	public virtual DbSet<Zwolnienie> Zwolnienie { get; set; }

	public virtual DbSet<ZwolnienieDluznika> ZwolnienieDluznika { get; set; }

	public virtual DbSet<ZwolnienieWierzyciela> ZwolnienieWierzyciela { get; set; }

	public virtual DbSet<Zwrotka> Zwrotka { get; set; }

	public virtual DbSet<Koszt> Koszt { get; set; }

	public virtual DbSet<PismoZajecie> PismoZajecie { get; set; }

	/// <summary>
	/// EF Core runs this when it first builds the model for this context type and normally caches
	/// the result. Changes here therefore alter the mapping of every KSQLContext instance, not just
	/// one.
	/// </summary>
	protected override void OnModelCreating(ModelBuilder modelBuilder)
	{
		// These are model-level annotations rather than entity mappings. The extension name is
		// recorded for PostgreSQL schema generation, and the collation name is stored as given
		// under the relational collation key.
		modelBuilder
			.HasPostgresExtension("pg_catalog")
			.HasAnnotation("Relational:Collation", "Polish_Poland.1250");

		// Each entity gets a fresh configuration object whose Configure receives that entity's
		// EntityTypeBuilder, in the same way IEntityTypeConfiguration classes are applied. The
		// calls only add settings to the shared builder, so their relative order matters only
		// where two calls set the same aspect of one entity, in which case the later one wins.
		new AdresatPismaConfiguration().Configure(modelBuilder.Entity<AdresatPisma>());
		new AdresDluznikaConfiguration().Configure(modelBuilder.Entity<AdresDluznika>());
		new AdresDoKorespondencjiConfiguration().Configure(modelBuilder.Entity<AdresDoKorespondencji>());
		new BankConfiguration().Configure(modelBuilder.Entity<Bank>());
		new CzynnoscConfiguration().Configure(modelBuilder.Entity<Czynnosc>());
		new DluznikConfiguration().Configure(modelBuilder.Entity<Dluznik>());
		new DziennikKMOConfiguration().Configure(modelBuilder.Entity<DziennikKmo>());
		new EsadAdnotacjeConfiguration().Configure(modelBuilder.Entity<EsadAdnotacje>());
		new KancelariaConfiguration().Configure(modelBuilder.Entity<Kancelaria>());
		new KnPismoConfiguration().Configure(modelBuilder.Entity<KnPismo>());
		new KolejnoscSplatConfiguration().Configure(modelBuilder.Entity<KolejnoscSplat>());
		new KontaKancelariiConfiguration().Configure(modelBuilder.Entity<KontaKancelarii>());
		new KontoBankoweConfiguration().Configure(modelBuilder.Entity<KontoBankowe>());
		new KontoDluznikaConfiguration().Configure(modelBuilder.Entity<KontoDluznika>());
		new KontoUczestnikaConfiguration().Configure(modelBuilder.Entity<KontoUczestnika>());
		new KosztConfiguration().Configure(modelBuilder.Entity<Koszt>());
		new KosztWKspConfiguration().Configure(modelBuilder.Entity<KosztWKsp>());
		new KosztWSprawieConfiguration().Configure(modelBuilder.Entity<KosztWSprawie>());
		new KspConfiguration().Configure(modelBuilder.Entity<Ksp>());
		new KspWplacajacyConfiguration().Configure(modelBuilder.Entity<KspWplacajacy>());
		new KwotaConfiguration().Configure(modelBuilder.Entity<Kwota>());
		new KwotaKspConfigurator().Configure(modelBuilder.Entity<KwotaKsp>());
		new ModyfikacjaConfiguration().Configure(modelBuilder.Entity<Modyfikacja>());
		new NaduczConfiguration().Configure(modelBuilder.Entity<Naducz>());
		new NaleznoscKspConfiguration().Configure(modelBuilder.Entity<NaleznoscKsp>());
		new NieruchomoscConfiguration().Configure(modelBuilder.Entity<Nieruchomosc>());
		new NieruchomoscDluznikaConfiguration().Configure(modelBuilder.Entity<NieruchomoscDluznika>());
		new NieruchomoscUczestnikaConfiguration().Configure(modelBuilder.Entity<NieruchomoscUczestnika>());
		new OdsetkiConfiguration().Configure(modelBuilder.Entity<Odsetki>());
		new OdsetkiAlimConfiguration().Configure(modelBuilder.Entity<OdsetkiAlim>());
		new PelnomocnictwoConfiguration().Configure(modelBuilder.Entity<Pelnomocnictwo>());
		new PelnomocnictwoDlConfiguration().Configure(modelBuilder.Entity<PelnomocnictwoDl>());
		new PelnomocnikConfiguration().Configure(modelBuilder.Entity<Pelnomocnik>());
		new PelnomocnikDlConfiguration().Configure(modelBuilder.Entity<PelnomocnikDl>());
		new PismoConfiguration().Configure(modelBuilder.Entity<Pismo>());
		new PismoTrescConfiguration().Configure(modelBuilder.Entity<PismoTresc>());
		new PismoZajecieConfiguration().Configure(modelBuilder.Entity<PismoZajecie>());
		new PracownikConfiguration().Configure(modelBuilder.Entity<Pracownik>());
		new RataConfiguration().Configure(modelBuilder.Entity<Rata>());
		new RataKspConfiguration().Configure(modelBuilder.Entity<RataKsp>());
		new RataSprawaConfiguration().Configure(modelBuilder.Entity<RataSprawa>());
		new RodzajEgzekucjiConfiguration().Configure(modelBuilder.Entity<RodzajEgzekucji>());
		new SposobEgzekucjiConfiguration().Configure(modelBuilder.Entity<SposobEgzekucji>());
		new SprawaConfiguration().Configure(modelBuilder.Entity<Sprawa>());
		new StanKwotyConfiguration().Configure(modelBuilder.Entity<StanKwoty>());
		new StanRatyConfiguration().Configure(modelBuilder.Entity<StanRaty>());
		new StanSprawyConfiguration().Configure(modelBuilder.Entity<StanSprawy>());
		new TabelaOdsetkowaConfiguration().Configure(modelBuilder.Entity<TabelaOdsetkowa>());
		new TypyOdsetekConfiguration().Configure(modelBuilder.Entity<TypyOdsetek>());
		new TytulConfiguration().Configure(modelBuilder.Entity<Tytul>());
		new UczestnikConfiguration().Configure(modelBuilder.Entity<Uczestnik>());
		new UwzgTytulConfiguration().Configure(modelBuilder.Entity<UwzgTytul>());
		new WierzycielConfiguration().Configure(modelBuilder.Entity<Wierzyciel>());
		new WierzytelnoscConfiguration().Configure(modelBuilder.Entity<Wierzytelnosc>());
		new WierzytelnoscDluznikaConfiguration().Configure(modelBuilder.Entity<WierzytelnoscDluznika>());
		new WierzytelnoscUczestnikaConfiguration().Configure(modelBuilder.Entity<WierzytelnoscUczestnika>());
		new WynagrodzenieConfiguration().Configure(modelBuilder.Entity<Wynagrodzenie>());
		new WynagrodzenieDluznikaConfiguration().Configure(modelBuilder.Entity<WynagrodzenieDluznika>());
		new ZlecenieKspConfiguration().Configure(modelBuilder.Entity<ZlecenieKsp>());
		new ZwolnienieConfiguration().Configure(modelBuilder.Entity<Zwolnienie>());
		new ZwolnienieDluznikaConfiguration().Configure(modelBuilder.Entity<ZwolnienieDluznika>());
		new ZwolnienieWierzycielaConfiguration().Configure(modelBuilder.Entity<ZwolnienieWierzyciela>());
		new ZwrotkaConfiguration().Configure(modelBuilder.Entity<Zwrotka>());

		// SzablonPisma is the one entity mapped inline here rather than by a separate
		// configuration class. Its table, key, default and column settings must be changed in this
		// block.
		modelBuilder.Entity<SzablonPisma>(entity =>
		{
			// The primary key constraint is given an explicit name instead of the one EF Core
			// would derive from the class name.
			entity.HasKey(e => e.Ident).HasName("PK_t_SzablonPisma");


			// Maps the entity to the t_ prefixed table name rather than the DbSet property name
			// that conventions would use.
			entity
                .ToTable("t_SzablonPisma");
				
			// On insert the database fills Ident from the PostgreSQL sequence sq_SzablonPisma
			// through nextval. The quoted, case-sensitive sequence name must therefore match an
			// existing sequence exactly, or inserts that rely on the default fail.
			entity
				.Property(e => e.Ident)
				.HasDefaultValueSql("(nextval('\"sq_SzablonPisma\"'::regclass))")
				.HasColumnName("Ident");

			// KodPisma is limited to 32 characters in the generated column type. Its nullability
			// is left to the property's own type and conventions.
			entity
				.Property(e => e.KodPisma)
				.HasMaxLength(32)
				.HasColumnName("KodPisma");

			// SkroconyTytulPisma is marked required, so its column is created NOT NULL and the
			// database rejects rows where it is null. Its length is capped at 64.
			entity
				.Property(e => e
				.SkroconyTytulPisma)
				.IsRequired(true)
				.HasMaxLength(64)
				.HasColumnName("SkroconyTytulPisma");

			// TytulPisma gets the widest limit in this entity, 256 characters, and like KodPisma
			// it is not explicitly marked required.
			entity
				.Property(e => e.TytulPisma)
				.HasMaxLength(256)
				.HasColumnName("TytulPisma");

			// TytulPismaNaZwrotce is required with a 32-character cap. A value longer than that
			// fits the model's string type but exceeds the column length the schema is generated
			// with.
			entity
				.Property(e => e
				.TytulPismaNaZwrotce)
				.IsRequired(true)
				.HasMaxLength(32)
				.HasColumnName("TytulPismaNaZwrotce");
		});

		// Runs after every entity mapping and receives the whole ModelBuilder rather than one
		// entity's builder. Any model setting it shares with the calls above is overridden by it.
		new SequenceConfiguration().Configure(modelBuilder);
	}
}
