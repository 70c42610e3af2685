/*
 * Entity Framework Core context for the KK tables. It exposes one DbSet per table and builds the
 * model from one configuration class per entity. Six static flags describe how certain columns are
 * typed in the target database. Five of them are passed as lambdas into the matching
 * configurations, so the model shape follows their values when the model is built. OnConfiguring
 * swaps in DynamicModelCacheKeyFactory. EF Core caches a built model under the key that factory
 * returns, so OnModelCreating runs again only when a new key is produced.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KK.Initialization;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context.Configuration;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Ixnoria.TheOverlord.DAL.KK.KKModels.Context
{
    /// <summary>
    /// Context for one KK database. The DatabaseInfo, provider and optional connection are handed
    /// straight to BazaKomornikaContextBase. The flags below are static, so every instance of this
    /// context in the process shares them.
    /// </summary>
    public class KKContext : BazaKomornikaContextBase
    {
        /// <summary>
        /// Backing fields for the column-type flags. The static constructor writes these directly,
        /// which bypasses the warnings the property setters emit.
        /// </summary>
        private static bool _NewVersion;
        private static bool _DodatkoweDaneOsobTypOsobaIsInt;
        private static bool _CzynnosciTypIsByte;
        private static bool _DecyzjeUwwTypAndTypRoszczIsByte;
        private static bool _SplatyUwwTypIsByte;
        private static bool _Szablony_NumerCzynnosci_IsFloat;

        /// <summary>
        /// Reading a flag is silent. Every assignment through a setter logs a warning that includes
        /// the new value before storing it, even if the value is unchanged. Because the fields are
        /// static, a change applies to every KKContext whose model is built after it.
        /// </summary>
        internal static bool NewVersion { get{ return _NewVersion; } set { ActiveLogger.Instance.LogWarning($"KKContext.NewVersion not initialized by Loader. Setting to default value: {value}");_NewVersion = value; } }
        internal static bool DodatkoweDaneOsobTypOsobaIsInt { get{ return _DodatkoweDaneOsobTypOsobaIsInt; } set { ActiveLogger.Instance.LogWarning($"KKContext.DodatkoweDaneOsobTypOsobaIsInt not initialized by Loader. Setting to default value: {value}");_DodatkoweDaneOsobTypOsobaIsInt = value; } }
        internal static bool CzynnosciTypIsByte { get{ return _CzynnosciTypIsByte; } set { ActiveLogger.Instance.LogWarning($"KKContext.CzynnosciTypIsByte not initialized by Loader. Setting to default value: {value}");_CzynnosciTypIsByte = value; } }
        internal static bool DecyzjeUwwTypAndTypRoszczIsByte { get{ return _DecyzjeUwwTypAndTypRoszczIsByte; } set { ActiveLogger.Instance.LogWarning($"KKContext.DecyzjeUwwTypAndTypRoszczIsByte not initialized by Loader. Setting to default value: {value}");_DecyzjeUwwTypAndTypRoszczIsByte = value; } }
        internal static bool SplatyUwwTypIsByte { get{ return _SplatyUwwTypIsByte; } set { ActiveLogger.Instance.LogWarning($"KKContext.SplatyUwwTypIsByte not initialized by Loader. Setting to default value: {value}");_SplatyUwwTypIsByte = value; } }
        internal static bool Szablony_NumerCzynnosci_IsFloat { get{ return _Szablony_NumerCzynnosci_IsFloat; } set { ActiveLogger.Instance.LogWarning($"KKContext.Szablony_NumerCzynnosci_IsFloat not initialized by Loader. Setting to default value: {value}");_Szablony_NumerCzynnosci_IsFloat = value; } }

        /// <summary>
        /// The CLR runs this once, before the type is first used. It logs a single warning and sets
        /// the defaults: NewVersion false and the other five flags true. With these defaults, a
        /// fresh process builds the model as if Czynnosci.Typ is a byte and Szablony.NumerCzynnosci
        /// is a float. Setters assigned later override these defaults.
        /// </summary>
        static KKContext()
        {
            ActiveLogger.Instance.LogWarning("KKContext static settings initialized with default values.");
            _NewVersion = false;
            _DodatkoweDaneOsobTypOsobaIsInt = true;
            _CzynnosciTypIsByte = true;
            _DecyzjeUwwTypAndTypRoszczIsByte = true;
            _SplatyUwwTypIsByte = true;
            _Szablony_NumerCzynnosci_IsFloat = true;
        }

        #region CONTEXT PROPS

        /// <summary>
        /// The sets are virtual so derived types or test doubles can override them. Entity shapes
        /// come from the configuration classes in OnModelCreating, not from these declarations.
        /// </summary>
        public virtual DbSet<Adresy> Adresy { get; set; }
        public virtual DbSet<Banki> Banki { get; set; }
        public virtual DbSet<Czynnosci> Czynnosci { get; set; }
        public virtual DbSet<DecyzjeUww> DecyzjeUww { get; set; }
        public virtual DbSet<DecyzjeZus> DecyzjeZus { get; set; }
        public virtual DbSet<Dluznicy> Dluznicy { get; set; }
        public virtual DbSet<DodatkoweDaneOsob> DodatkoweDaneOsob { get; set; }
        public virtual DbSet<DokumentySkanowane> DokumentySkanowane { get; set; }
        public virtual DbSet<Ezajecia> Ezajecia { get; set; }
        public virtual DbSet<Kolejnoscsprawa> Kolejnoscsprawa { get; set; }
        public virtual DbSet<Komornik> Komornik { get; set; }
        public virtual DbSet<Konta> Konta { get; set; }
        public virtual DbSet<KopertyZwrotki> KopertyZwrotki { get; set; }
        public virtual DbSet<KopertyZwrotkiCzynnosci> KopertyZwrotkiCzynnosci { get; set; }
        public virtual DbSet<KosztySadowe> KosztySadowe { get; set; }
        public virtual DbSet<KsiegaPieniezna> KsiegaPieniezna { get; set; }
        public virtual DbSet<NaliczoneKosztyEgzekucji> NaliczoneKosztyEgzekucji { get; set; }
        public virtual DbSet<Nieruchomosci> Nieruchomosci { get; set; }
        public virtual DbSet<NieruchomosciWSprawie> NieruchomosciWSprawie { get; set; }
        public virtual DbSet<NumerRachunku> NumerRachunku { get; set; }
        public virtual DbSet<OpisRoszczenia> OpisRoszczenia { get; set; }
        public virtual DbSet<OprocentowaniaIndywidualne> OprocentowaniaIndywidualne { get; set; }
        public virtual DbSet<Osoby> Osoby { get; set; }
        public virtual DbSet<Pelnomocnicy> Pelnomocnicy { get; set; }
        public virtual DbSet<Roszczenia> Roszczenia { get; set; }
        public virtual DbSet<Sady> Sady { get; set; }
        public virtual DbSet<SplatySad> SplatySad { get; set; }
        public virtual DbSet<SplatyUww> SplatyUww { get; set; }
        public virtual DbSet<SplatyZus> SplatyZus { get; set; }
        public virtual DbSet<Sprawy> Sprawy { get; set; }
        public virtual DbSet<Trzeciodluznicy> Trzeciodluznicy { get; set; }
        public virtual DbSet<TytulyWykonawcze> TytulyWykonawcze { get; set; }
        public virtual DbSet<Wierzyciele> Wierzyciele { get; set; }
        public virtual DbSet<WyplatyWierzycielowi> WyplatyWierzycielowi { get; set; }
        public virtual DbSet<Zaleglosci> Zaleglosci { get; set; }
        public virtual DbSet<PobraneKosztyEgzekucji> PobraneKosztyEgzekucji { get; set; }
        public virtual DbSet<OprocentowaniaStale> OprocentowaniaStale { get; set; }
        public virtual DbSet<KolejnoscRoszczen> KolejnoscRoszczen { get; set; }
        public virtual DbSet<OperatorzyPocztowiUslugi> OperatorzyPocztowiUslugi { get; set; }
        public virtual DbSet<OperatorzyPocztowi> OperatorzyPocztowi { get; set; }
        public virtual DbSet<Adnotacje> Adnotacje { get; set; }
        public virtual DbSet<SprawyStatus> SprawyStatus { get; set; }
        public virtual DbSet<Wersja> Wersja { get; set; }
        public virtual DbSet<PoprzedniKomornik> PoprzedniKomornik { get; set; }
        public virtual DbSet<Szablony> Szablony { get; set; }

        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// Creates a context that opens its own connection from the DatabaseInfo and provider.
        /// disableTracking defaults to true and is forwarded unchanged to the base constructor.
        /// </summary>
        public KKContext(DatabaseInfo info, EDBProvider dbProvider, bool disableTracking = true) : base(info, dbProvider, disableTracking) { }
        /// <summary>
        /// Creates a context over an existing DbConnection supplied by the caller, with the same
        /// disableTracking default as the other overload.
        /// </summary>
        public KKContext(DatabaseInfo info, EDBProvider dbProvider, DbConnection connection, bool disableTracking = true) : base(info, dbProvider, connection, disableTracking) { }
        #endregion

        #region PARTIAL METHODS
        protected void OnModelCreatingExtended(ModelBuilder modelBuilder) { }
        #endregion

        #region CONFIGURATION 

        /// <summary>
        /// The base configuration runs first, so anything it sets up on optionsBuilder is already
        /// in place before the cache-key service is replaced.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);
            // By default EF Core keys its model cache on the context type, so the first model
            // built would be reused for the rest of the process. Replacing the key factory is what
            // allows a different model to be built for the same context type.
            optionsBuilder.ReplaceService<IModelCacheKeyFactory, DynamicModelCacheKeyFactory>();
        }
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Sets the model-wide collation annotation. Relational providers use it as the
            // database collation when the schema is created from this model.
            modelBuilder.HasAnnotation("Relational:Collation", "Polish_CI_AS");
			
            // Each configuration instance is used once to apply its mapping to the entity builder
            // for its type. The entities are applied mostly in alphabetical order.
            new AdnotacjeConfiguration().Configure(modelBuilder.Entity<Adnotacje>());
            new AdresyConfiguration().Configure(modelBuilder.Entity<Adresy>());
            new BankiConfiguration().Configure(modelBuilder.Entity<Banki>());
            // The lambda captures the static property itself, not its current value. The
            // configuration therefore reads CzynnosciTypIsByte, through the non-logging getter,
            // whenever it invokes the delegate. With the default, that read returns true.
            new CzynnosciConfiguration(() => CzynnosciTypIsByte).Configure(modelBuilder.Entity<Czynnosci>());
            // One flag, DecyzjeUwwTypAndTypRoszczIsByte, covers both columns its name refers to.
            // They are always mapped as a pair and cannot be switched independently.
            new DecyzjeUwwConfiguration(() => DecyzjeUwwTypAndTypRoszczIsByte).Configure(modelBuilder.Entity<DecyzjeUww>());
            new DecyzjeZusConfiguration().Configure(modelBuilder.Entity<DecyzjeZus>());
            new DluznicyConfiguration().Configure(modelBuilder.Entity<Dluznicy>());
            // With the default value true, DodatkoweDaneOsobTypOsobaIsInt yields true when
            // DodatkoweDaneOsobConfiguration reads it. Setting it to false before the model is
            // built lets that configuration map TypOsoba differently.
            new DodatkoweDaneOsobConfiguration(() => DodatkoweDaneOsobTypOsobaIsInt).Configure(modelBuilder.Entity<DodatkoweDaneOsob>());
            new DokumentySkanowaneConfiguration().Configure(modelBuilder.Entity<DokumentySkanowane>());
            new EzajeciaConfiguration().Configure(modelBuilder.Entity<Ezajecia>());
            new KolejnoscRoszczenConfiguration().Configure(modelBuilder.Entity<KolejnoscRoszczen>());
            new KolejnoscsprawaConfiguration().Configure(modelBuilder.Entity<Kolejnoscsprawa>());
            new KomornikConfiguration().Configure(modelBuilder.Entity<Komornik>());
            new KontaConfiguration().Configure(modelBuilder.Entity<Konta>());
            new KopertyZwrotkiConfiguration().Configure(modelBuilder.Entity<KopertyZwrotki>());
            new KopertyZwrotkiCzynnosciConfiguration().Configure(modelBuilder.Entity<KopertyZwrotkiCzynnosci>());
            new KosztySadoweConfiguration().Configure(modelBuilder.Entity<KosztySadowe>());
            new KsiegaPienieznaConfiguration().Configure(modelBuilder.Entity<KsiegaPieniezna>());
            new NaliczoneKosztyEgzekucjiConfiguration().Configure(modelBuilder.Entity<NaliczoneKosztyEgzekucji>());
            new NieruchomosciConfiguration().Configure(modelBuilder.Entity<Nieruchomosci>());
            new NieruchomosciWSprawieConfiguration().Configure(modelBuilder.Entity<NieruchomosciWSprawie>());
            new NumerRachunkuConfiguration().Configure(modelBuilder.Entity<NumerRachunku>());
            new OperatorzyPocztowiConfiguration().Configure(modelBuilder.Entity<OperatorzyPocztowi>());
            new OperatorzyPocztowiUslugiConfiguration().Configure(modelBuilder.Entity<OperatorzyPocztowiUslugi>());
            new OpisRoszczeniaConfiguration().Configure(modelBuilder.Entity<OpisRoszczenia>());
            new OprocentowaniaIndywidualneConfiguration().Configure(modelBuilder.Entity<OprocentowaniaIndywidualne>());
            new OprocentowaniaStaleConfiguration().Configure(modelBuilder.Entity<OprocentowaniaStale>());
            new OsobyConfiguration().Configure(modelBuilder.Entity<Osoby>());
            new PelnomocnicyConfiguration().Configure(modelBuilder.Entity<Pelnomocnicy>());
            new PobraneKosztyEgzekucjiConfiguration().Configure(modelBuilder.Entity<PobraneKosztyEgzekucji>());
            new PoprzedniKomornikConfiguration().Configure(modelBuilder.Entity<PoprzedniKomornik>());
            // PozostaleInformacje has no DbSet property on this context but is still added to the
            // model here. Code can reach it through Set<PozostaleInformacje>().
            new PozostaleInformacjeConfiguration().Configure(modelBuilder.Entity<PozostaleInformacje>());
            new RoszczeniaConfiguration().Configure(modelBuilder.Entity<Roszczenia>());
            new SadyConfiguration().Configure(modelBuilder.Entity<Sady>());
            new SplatySadConfiguration().Configure(modelBuilder.Entity<SplatySad>());
            // Same deferred-read pattern as above, applied to the SplatyUwwTypIsByte flag.
            new SplatyUwwConfiguration(() => SplatyUwwTypIsByte).Configure(modelBuilder.Entity<SplatyUww>());
            new SplatyZusConfiguration().Configure(modelBuilder.Entity<SplatyZus>());
            new SprawyConfiguration().Configure(modelBuilder.Entity<Sprawy>());
            new SprawyStatusConfiguration().Configure(modelBuilder.Entity<SprawyStatus>());
            new TrzeciodluznicyConfiguration().Configure(modelBuilder.Entity<Trzeciodluznicy>());
            new TytulyWykonawczeConfiguration().Configure(modelBuilder.Entity<TytulyWykonawcze>());
            // Wersja is configured without a flag. Its mapping does not depend on the static
            // settings above.
            new WersjaConfiguration().Configure(modelBuilder.Entity<Wersja>());
            new WierzycieleConfiguration().Configure(modelBuilder.Entity<Wierzyciele>());
            new WyplatyWierzycielowiConfiguration().Configure(modelBuilder.Entity<WyplatyWierzycielowi>());
            new ZaleglosciConfiguration().Configure(modelBuilder.Entity<Zaleglosci>());
            // The float flag is passed the same way as the byte and int flags. It is configured
            // last, after all the entities that take no flag.
            new SzablonyConfiguration(() => Szablony_NumerCzynnosci_IsFloat).Configure(modelBuilder.Entity<Szablony>());
        }
        #endregion
    }
}
