/*
 * Assembles the body of a type 5102 letter through a fluent builder. Each Add method stores one
 * part and returns the same instance typed as the next stage interface, so the compiler enforces
 * the order: header, case marking, sender, addressee, creditors, debtors, enforcement titles, KM
 * dues, then footer. Sender, addressee and dues are filled through child builders that are started
 * with this builder as their parent, and these are kept in fields. Creditors and debtors are kept
 * as deferred Build delegates. Nothing is built into parameters until Build, which collects every
 * part and then hands over to the base Build.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5102
{
    internal sealed class Pismo5102TrescBuilder<TParentBuilder>
        : OgnivoEntityBuilder<Pismo5102Tresc, TParentBuilder>,
          IPismo5102TrescBuilder<TParentBuilder>,
          IPismo5102TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>,
          IPismo5102TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder>,
          IPismo5102TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>,
          IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>,
          IPismoWithTytulWykonawczyBuilder<IPismo5102TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder>>,
          IPismo5102TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder>,
          IPismo5102TrescBuilderAfterNaleznosciKMBeforeStopka<TParentBuilder>,
          IPismo5102TrescBuilderFinalizerAfterStopka<TParentBuilder>
    {
        /// <summary>
        /// Each of these three fields is set only by its Add method (AddDaneNadawcyKomornika,
        /// AddDaneAdresataBanku, AddNaleznosciKM). BuildAndFillParameters calls Build on them
        /// without a null check, so skipping any of those steps makes Build throw
        /// NullReferenceException. Calling a step twice replaces the earlier child builder, and
        /// only the last one is built.
        /// </summary>
        private DaneKomornikaBuilder<Pismo5102TrescBuilder<TParentBuilder>> _daneNadawcyBuilder;
        private DaneBankuBuilder<Pismo5102TrescBuilder<TParentBuilder>> _daneAdresataBuilder;
        /// <summary>
        /// These hold Build delegates rather than finished objects, so each creditor or debtor
        /// reflects everything the caller set on its child builder up to the moment of enumeration.
        /// </summary>
        private ConcurrentQueue<Func<WierzycielBase>> _wierzycieleBuilders;
        private ConcurrentQueue<Func<DluznikBase>> _dluznicyBuilders;
        private ConcurrentQueue<TytulWykonawczyBase> _tytulyWykonawcze;
        private NaleznosciKMBuilder<Pismo5102TrescBuilder<TParentBuilder>> _naleznosciKMBuilder;

        /// <summary>
        /// The delegate is read each time AddDaneNadawcyKomornika runs, not at construction.
        /// Assigning another one before that call changes which builder is returned and later
        /// built.
        /// </summary>
        public Func<DaneKomornikaBuilder<Pismo5102TrescBuilder<TParentBuilder>>> DaneNadawcyBuilderProvider
        {
            get;
            set;
        }

        public Func<DaneBankuBuilder<Pismo5102TrescBuilder<TParentBuilder>>> DaneAdresataBuilderProvider
        {
            get;
            set;
        }

        public Func<NaleznosciKMBuilder<Pismo5102TrescBuilder<TParentBuilder>>> NaleznosciKMBuilderProvider
        {
            get;
            set;
        }

        public Func<ZakresZajmowanychRachunkowBuilder<Pismo5102TrescBuilder<TParentBuilder>>> ZakresZajmowanychRachunkowBuilderProvider
        {
            get;
            set;
        }

        public Func<RachunkiDoWplatPLNandWalutoweBuilder<Pismo5102TrescBuilder<TParentBuilder>>> RachunkiDoWplatBuilderProvider
        {
            get;
            set;
        }

        /// <summary>
        /// This constructor is private, so instances come only from StartBuilding. The provider
        /// lambdas capture this, so every child builder they create gets this instance as its
        /// parent.
        /// </summary>
        private Pismo5102TrescBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            _wierzycieleBuilders = new ConcurrentQueue<Func<WierzycielBase>>();
            _dluznicyBuilders = new ConcurrentQueue<Func<DluznikBase>>();
            _tytulyWykonawcze = new ConcurrentQueue<TytulWykonawczyBase>();

            DaneNadawcyBuilderProvider = () => DaneKomornikaBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            DaneAdresataBuilderProvider = () => DaneBankuBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            NaleznosciKMBuilderProvider = () => NaleznosciKMBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            ZakresZajmowanychRachunkowBuilderProvider = () => ZakresZajmowanychRachunkowBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            RachunkiDoWplatBuilderProvider = () => RachunkiDoWplatPLNandWalutoweBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
        }

        /// <summary>
        /// This runs only from Build, just before base.Build. Child builders are therefore built at
        /// the last moment, after the caller has finished configuring them.
        /// </summary>
        private void BuildAndFillParameters()
        {
            AddParameter(nameof(Pismo5102Tresc.DaneNadawcy), new DaneNadawcy<DaneKomornika>(_daneNadawcyBuilder.Build()));
            AddParameter(nameof(Pismo5102Tresc.DaneAdresata), new DaneAdresata<DaneBanku>(_daneAdresataBuilder.Build()));
            // The Select is lazy: each Build delegate runs when the sequence is enumerated, not
            // here. A ConcurrentQueue keeps the order in which the creditors were added.
            AddParameter(nameof(Pismo5102Tresc.Wierzyciele), _wierzycieleBuilders.Select(x => x.Invoke()));
            AddParameter(nameof(Pismo5102Tresc.Dluznicy), _dluznicyBuilders.Select(x => x.Invoke()));
            // The queue itself is passed, not a copy, so titles added after Build would still show
            // up in it.
            AddParameter(nameof(Pismo5102Tresc.TytulyWykonawcze), _tytulyWykonawcze);
            AddParameter(nameof(Pismo5102Tresc.NaleznosciKM), _naleznosciKMBuilder.Build());
        }

        public static Pismo5102TrescBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new Pismo5102TrescBuilder<TParentBuilder>(parentBuilder);
        }

        /// <summary>
        /// This is the first stage. Its return type allows only AddOznaczeniePismaSygnaturaAkt
        /// next.
        /// </summary>
        public IPismo5102TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc,
                                                                                                     DateTime dataSporzadzeniaPisma)
        {
            AddParameter(nameof(Pismo5102Tresc.Naglowek), new NaglowekPisma(miejscowosc, dataSporzadzeniaPisma));
            return this;
        }

        public IPismo5102TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt)
        {
            AddParameter(nameof(Pismo5102Tresc.Oznaczenie), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
            return this;
        }

        /// <summary>
        /// The child builder is stored and also returned. The caller fills in the sender's data on
        /// it, and its result is taken only at Build.
        /// </summary>
        public IDaneKomornikaBuilder<IPismo5102TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika()
        {
            _daneNadawcyBuilder = DaneNadawcyBuilderProvider();
            return _daneNadawcyBuilder;
        }

        public IDaneBankuBuilder<IPismo5102TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku()
        {
            _daneAdresataBuilder = DaneAdresataBuilderProvider();
            return _daneAdresataBuilder;
        }

        /// <summary>
        /// The child's Build method is queued as a delegate before the caller has set any data on
        /// it, and it is not run here. Each call adds one more creditor, and osoba and instytucja
        /// creditors can be mixed. Creditors come out in the order these methods were called.
        /// </summary>
        public IWierzycielOsobaBuilder<IPismo5102TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba()
        {
            var builder = WierzycielOsobaBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _wierzycieleBuilders.Enqueue(builder.Build);
            return builder;
        }

        public IWierzycielInstytucjaBuilder<IPismo5102TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja()
        {
            var builder = WierzycielInstytucjaBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _wierzycieleBuilders.Enqueue(builder.Build);
            return builder;
        }

        /// <summary>
        /// This works like the creditor methods, but adds debtors to the debtor queue.
        /// </summary>
        public IDluznikOsobaBuilder<IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba()
        {
            var builder = DluznikOsobaBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _dluznicyBuilders.Enqueue(builder.Build);
            return builder;
        }

        public IDluznikInstytucjaBuilder<IPismo5102TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja()
        {
            var builder = DluznikInstytucjaBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _dluznicyBuilders.Enqueue(builder.Build);
            return builder;
        }

        /// <summary>
        /// Unlike creditors and debtors, the title object is created at once from the arguments.
        /// The three optional values stay null when they are omitted. Returning this stage allows
        /// more titles to be added before AddNaleznosciKM.
        /// </summary>
        public IPismo5102TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder> AddTytulWykonawczy(
            string nazwaTytulu,
            DateTime? dataTytulu = null,
            string sygnaturaAktTytulu = null,
            DateTime? dataKlauzuliWykonalnosci = null)
        {
            _tytulyWykonawcze.Enqueue(new TytulWykonawczy1(nazwaTytulu, dataTytulu, sygnaturaAktTytulu, dataKlauzuliWykonalnosci));
            return this;
        }

        /// <summary>
        /// This calls StartBuilding directly. The field is overwritten if the method is called
        /// again.
        /// </summary>
        public INaleznosciKMBuilder<IPismo5102TrescBuilderAfterNaleznosciKMBeforeStopka<TParentBuilder>> AddNaleznosciKM()
        {
            _naleznosciKMBuilder = NaleznosciKMBuilder<Pismo5102TrescBuilder<TParentBuilder>>.StartBuilding(this);
            return _naleznosciKMBuilder;
        }

        /// <summary>
        /// The returned finalizer stage allows AddOtherInfo or Build, but no further content steps.
        /// </summary>
        public IPismo5102TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko,
                                                                                    string imieINazwisko)
        {
            AddParameter(nameof(Pismo5102Tresc.Stopka), new Stopka(stanowisko, imieINazwisko));
            return this;
        }

        /// <summary>
        /// This returns the same finalizer stage, so it can be chained after AddStopka and before
        /// Build. czyEgzekucjaWynagrodzenia may be null.
        /// </summary>
        public IPismo5102TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia)
        {
            // Values are paired by position with this method's parameter names.
            AddParameters(new object[] { czyObejmujeWkladOszczednosciowy, czyEgzekucjaWynagrodzenia });
            return this;
        }

        /// <summary>
        /// The gathered parts must be turned into parameters before the base Build reads them, so
        /// this order cannot be swapped. Calling Build a second time runs BuildAndFillParameters
        /// again.
        /// </summary>
        public override Pismo5102Tresc Build()
        {
            BuildAndFillParameters();
            return base.Build();
        }
    }
}
