/*
 * Assembles the body of a 5103 letter through a fixed chain of steps: heading, case reference,
 * sender, addressee, creditors, debtors, enforcement titles, amounts, account scope, payment
 * accounts, earlier security, footer and other info. Each step method returns this same builder
 * typed as the interface for the next step, or a child builder whose parent is this instance.
 * Plain values go straight into AddParameter. Composite sections are kept as child builders, and
 * creditors and debtors as queued Build delegates, until Build turns them into parameters and
 * calls the base Build.
 */
using System;
using System.Linq;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.ZakresZajmowanychRachunkowBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5103
{
    /// <summary>
    /// A single object implements every step interface. Each method exposes only the next step
    /// through its return type, so the calling order is enforced by the types alone and this class
    /// makes no runtime check of it.
    /// </summary>
    internal sealed class Pismo5103TrescBuilder<TParentBuilder> :
        OgnivoEntityBuilder<Pismo5103Tresc, TParentBuilder>,
        IPismo5103TrescBuilder<TParentBuilder>,
        IPismo5103TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>,
        IPismo5103TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder>,
        IPismo5103TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>,
        IPismo5103TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>,
        IPismo5103TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
        IPismo5103TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>,
        IPismoWithTytulWykonawczyBuilder<IPismo5103TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder>>,
        IPismo5103TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder>,
        IPismo5103TrescBuilderAfterNaleznosciKMSBeforeZakresZajmowanychRachunkow<TParentBuilder>,
        IPismo5103TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>,
        IPismo5103TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>,
        IPismo5103TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder>,
        IPismo5103TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder>,
        IPismo5103TrescBuilderFinalizerAfterOtherInfo<TParentBuilder>,
        IOgnivoEntityBuilder<TParentBuilder>
    {
        /// <summary>
        /// Each of these section builders stays null until its Add method runs.
        /// BuildAndFillParameters calls Build on every one of them, so skipping any of those steps
        /// makes Build throw a NullReferenceException.
        /// </summary>
        private DaneKomornikaBuilder<Pismo5103TrescBuilder<TParentBuilder>> _daneNadawcyBuilder;
        private DaneBankuBuilder<Pismo5103TrescBuilder<TParentBuilder>> _daneAdresataBuilder;
        /// <summary>
        /// These queues hold delegates rather than results. The caller keeps configuring each
        /// creditor or debtor builder after the Add method returns, so the actual Build has to wait
        /// until the letter itself is built.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentQueue<Func<WierzycielBase>> _wierzycieleBuilders;
        private System.Collections.Concurrent.ConcurrentQueue<Func<DluznikBase>> _dluznicyBuilders;
        /// <summary>
        /// Enforcement titles are stored already constructed, because AddTytulWykonawczy receives
        /// all of their data in a single call.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentQueue<TytulWykonawczyBase> _tytulyWykonawcze;
        private NaleznosciKMSBuilder<Pismo5103TrescBuilder<TParentBuilder>> _naleznosciKMSBuilder;
        private ZakresZajmowanychRachunkowBuilder<Pismo5103TrescBuilder<TParentBuilder>> _zakresZajmowanychRachunkowBuilder;
        private RachunkiDoWplatPLNandWalutoweBuilder<Pismo5103TrescBuilder<TParentBuilder>> _rachunkiDoWplatBuilder;
        /// <summary>
        /// AddDaneNadawcyKomornika and AddDaneAdresataBanku obtain their child builders from these
        /// two providers. Assigning a different delegate before those steps run replaces the
        /// builder that the step returns.
        /// </summary>
        public Func<DaneKomornikaBuilder<Pismo5103TrescBuilder<TParentBuilder>>> DaneNadawcyBuilderProvider { get; set; }
        public Func<DaneBankuBuilder<Pismo5103TrescBuilder<TParentBuilder>>> DaneAdresataBuilderProvider { get; set; }
        public Func<NaleznosciKMSBuilder<Pismo5103TrescBuilder<TParentBuilder>>> NaleznosciKMSBuilderProvider { get; set; }
        public Func<ZakresZajmowanychRachunkowBuilder<Pismo5103TrescBuilder<TParentBuilder>>> ZakresZajmowanychRachunkowBuilderProvider { get; set; }
        public Func<RachunkiDoWplatPLNandWalutoweBuilder<Pismo5103TrescBuilder<TParentBuilder>>> RachunkiDoWplatBuilderProvider { get; set; }
        /// <summary>
        /// The constructor is private, so StartBuilding is the only way to create an instance. The
        /// queues are created here, so a letter with no creditors, debtors or titles passes empty
        /// collections rather than null. Every default provider captures this instance, so each
        /// child builder hands control back to this instance.
        /// </summary>
        private Pismo5103TrescBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            _wierzycieleBuilders = new System.Collections.Concurrent.ConcurrentQueue<Func<WierzycielBase>>();
            _dluznicyBuilders = new System.Collections.Concurrent.ConcurrentQueue<Func<DluznikBase>>();
            _tytulyWykonawcze = new System.Collections.Concurrent.ConcurrentQueue<TytulWykonawczyBase>();
            DaneNadawcyBuilderProvider =() => DaneKomornikaBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            DaneAdresataBuilderProvider = () => DaneBankuBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            NaleznosciKMSBuilderProvider = () => NaleznosciKMSBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            ZakresZajmowanychRachunkowBuilderProvider = () => ZakresZajmowanychRachunkowBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            RachunkiDoWplatBuilderProvider = () => RachunkiDoWplatPLNandWalutoweBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
        }

        /// <summary>
        /// Called only from Build. It turns every deferred section into a parameter. The sender and
        /// addressee sections are wrapped in DaneNadawcy and DaneAdresata before they are stored.
        /// </summary>
        private void BuildAndFillParameters()
        {
            AddParameter(nameof(Pismo5103Tresc.DaneNadawcy), new DaneNadawcy<DaneKomornika>(this._daneNadawcyBuilder.Build()));
            AddParameter(nameof(Pismo5103Tresc.DaneAdresata), new DaneAdresata<DaneBanku>(this._daneAdresataBuilder.Build()));
            // Select is lazy, so each creditor delegate runs when the sequence is enumerated, not
            // here; the parameter holds a query, and enumerating it twice would build the
            // creditors twice. ConcurrentQueue keeps insertion order, so the listed order
            // matches the order of the Add calls.
            AddParameter(nameof(Pismo5103Tresc.Wierzyciele), this._wierzycieleBuilders.Select(x =>x.Invoke()));
            // Same deferred, ordered enumeration as the creditors; with no debtor added the
            // sequence is empty rather than null.
            AddParameter(nameof(Pismo5103Tresc.Dluznicy), this._dluznicyBuilders.Select(x => x.Invoke()));
            // The queue itself is passed as the parameter value, with the titles in the order they
            // were added.
            AddParameter(nameof(Pismo5103Tresc.TytulyWykonawcze), this._tytulyWykonawcze);
            AddParameter(nameof(Pismo5103Tresc.NaleznosciKMS), this._naleznosciKMSBuilder.Build());
            AddParameter(nameof(Pismo5103Tresc.ZakresZajmowanychRachunkow), this._zakresZajmowanychRachunkowBuilder.Build());
            AddParameter(nameof(Pismo5103Tresc.RachunkiDoWplat), this._rachunkiDoWplatBuilder.Build());
        }

        /// <summary>
        /// Returns the concrete type so that the parent builder can hold it. Callers then move
        /// through it by way of the step interfaces.
        /// </summary>
        public static Pismo5103TrescBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new Pismo5103TrescBuilder<TParentBuilder>(parentBuilder);
        }


        /// <summary>
        /// First step of the chain. It stores the place and date of the letter as a single
        /// NaglowekPisma.
        /// </summary>
        public IPismo5103TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc,
            DateTime dataSporzadzeniaPisma)
        {
            AddParameter(nameof(Pismo5103Tresc.Naglowek), new NaglowekPisma(miejscowosc, dataSporzadzeniaPisma));
            return this;
        }

        public IPismo5103TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(
            string sygnaturaAkt)
        {
            AddParameter(nameof(Pismo5103Tresc.Oznaczenie), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
            return this;
        }

        /// <summary>
        /// Keeps the child builder so that Build can build it later, and returns it so the caller
        /// can fill it in. Finishing the child returns to this instance, typed as the addressee
        /// step. Calling this method again discards the earlier builder.
        /// </summary>
        public IDaneKomornikaBuilder<IPismo5103TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika()
        {
            _daneNadawcyBuilder = DaneNadawcyBuilderProvider();
            return _daneNadawcyBuilder;
        }

        /// <summary>
        /// Same pattern as the sender step. The bank addressee builder is kept until Build and is
        /// replaced if this method is called again.
        /// </summary>
        public IDaneBankuBuilder<IPismo5103TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku()
        {
            _daneAdresataBuilder = DaneAdresataBuilderProvider();
            return _daneAdresataBuilder;
        }

        /// <summary>
        /// The method group captures this particular builder instance, so settings the caller makes
        /// after this method returns still take effect when the delegate runs. Repeated calls add
        /// more creditors. For example, two AddWierzycielOsoba calls followed by one
        /// AddWierzycielInstytucja call produce three creditors in that order.
        /// </summary>
        public IWierzycielOsobaBuilder<IPismo5103TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba()
        {
            var wierzycielOsobaBuilder = WierzycielOsobaBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _wierzycieleBuilders.Enqueue(wierzycielOsobaBuilder.Build);
            return wierzycielOsobaBuilder;
        }

        /// <summary>
        /// Institution creditors share the person creditors' queue, so both kinds appear in one
        /// list in the order they were added.
        /// </summary>
        public IWierzycielInstytucjaBuilder<IPismo5103TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja()
        {
            var wierzycielInstytucjaBuilder = WierzycielInstytucjaBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _wierzycieleBuilders.Enqueue(wierzycielInstytucjaBuilder.Build);
            return wierzycielInstytucjaBuilder;
        }

        /// <summary>
        /// Debtors follow the creditor pattern. The builder is queued before the caller configures
        /// it and is built only when the sequence is enumerated.
        /// </summary>
        public IDluznikOsobaBuilder<IPismo5103TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba()
        {
            var dluznikOsobaBuilder = DluznikOsobaBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _dluznicyBuilders.Enqueue(dluznikOsobaBuilder.Build);
            return dluznikOsobaBuilder;
        }

        /// <summary>
        /// Institution debtors go into the same queue as person debtors, so the two kinds stay
        /// interleaved in call order.
        /// </summary>
        public IDluznikInstytucjaBuilder<IPismo5103TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja()
        {
            var dluznikInstytucjaBuilder = DluznikInstytucjaBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _dluznicyBuilders.Enqueue(dluznikInstytucjaBuilder.Build);
            return dluznikInstytucjaBuilder;
        }

        /// <summary>
        /// Only the title name is required. Omitted dates and the case signature reach
        /// TytulWykonawczy1 as null.
        /// </summary>
        public IPismo5103TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder> AddTytulWykonawczy(string nazwaTytulu,
            DateTime? dataTytulu = null,
            string sygnaturaAktTytulu = null,
            DateTime? dataKlauzuliWykonalnosci = null)
        {
            _tytulyWykonawcze.Enqueue(new TytulWykonawczy1(nazwaTytulu, dataTytulu, sygnaturaAktTytulu, dataKlauzuliWykonalnosci));
            return this;
        }

        /// <summary>
        /// Builds its child directly with StartBuilding rather than through
        /// NaleznosciKMSBuilderProvider. The builder is held until Build, and a second call
        /// replaces the first.
        /// </summary>
        public INaleznosciKMSBuilder<IPismo5103TrescBuilderAfterNaleznosciKMSBeforeZakresZajmowanychRachunkow<TParentBuilder>> AddNaleznosciKMS()
        {
            _naleznosciKMSBuilder = NaleznosciKMSBuilder<Pismo5103TrescBuilder<TParentBuilder>>.StartBuilding(this);
            return _naleznosciKMSBuilder;
        }

        /// <summary>
        /// The account-scope builder is held until Build in the same way, and a repeated call
        /// replaces it.
        /// </summary>
        public IZakresZajmowanychRachunkowBuilder<IPismo5103TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>> AddZakresZajmowanychRachunkow()
        {
            _zakresZajmowanychRachunkowBuilder = ZakresZajmowanychRachunkowBuilder<Pismo5103TrescBuilder<TParentBuilder>>
                .StartBuilding(this);
            return _zakresZajmowanychRachunkowBuilder;
        }

        /// <summary>
        /// The payment-accounts builder is also held until Build, and its result is stored under
        /// RachunkiDoWplat.
        /// </summary>
        public IRachunkiDoWplatPLNandWalutoweBuilder<IPismo5103TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>> AddRachunkiDoWplat()
        {
            _rachunkiDoWplatBuilder = RachunkiDoWplatPLNandWalutoweBuilder<Pismo5103TrescBuilder<TParentBuilder>>
                .StartBuilding(this);
            return _rachunkiDoWplatBuilder;
        }

        /// <summary>
        /// Uses the same OznaczeniePismaSygnaturaAkt type as the case reference step but stores it
        /// under a different parameter name, so the letter keeps both signatures side by side.
        /// </summary>
        public IPismo5103TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder> AddOznaczenieWczesniejszegoZabezpieczenia(
            string sygnaturaAkt)
        {
            AddParameter(nameof(Pismo5103Tresc.OznaczenieWczesniejszegoZabezpieczenia),
                new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
            return this;
        }

        /// <summary>
        /// Stores the signer's position and name together as a single Stopka.
        /// </summary>
        public IPismo5103TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder> AddStopka(string stanowisko,
            string imieINazwisko)
        {
            AddParameter(nameof(Pismo5103Tresc.Stopka), new Stopka(stanowisko, imieINazwisko));
            return this;
        }

        public IPismo5103TrescBuilderFinalizerAfterOtherInfo<TParentBuilder> AddOtherInfo(
            bool czyObejmujeWkladOszczednosciowy)
        {
            // The flag is stored under this method's parameter name, unlike the other steps that
            // use AddParameter with the name first.
            AddParameters(new object[]
            {
                czyObejmujeWkladOszczednosciowy
            });
            return this;
        }

        /// <summary>
        /// The deferred sections must become parameters before the base Build runs, so their values
        /// are in place when it does.
        /// </summary>
        public override Pismo5103Tresc Build()
        {
            BuildAndFillParameters();
            return base.Build();
        }
    }
}
