/*
 * Assembles a Pismo5104Tresc through a fluent chain. Each Add method either stores a finished
 * value as a named parameter, or creates a nested builder and returns it so the caller can
 * configure that part before continuing. Simple parts go in at once. The sender, addressee and KMS
 * amounts are kept as nested builders in fields, and creditors and debtors are queued as deferred
 * Build delegates. Build turns all of these into parameters in BuildAndFillParameters and then
 * hands off to the base OgnivoEntityBuilder. The return type of each Add method names the next
 * stage, from header through footer.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Tresc;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5104
{
    /// <summary>
    /// The same object implements every stage interface, so each step returns this, and the nested
    /// builders created with StartBuilding(this) all receive this instance as their parent.
    /// </summary>
    internal sealed class Pismo5104TrescBuilder<TParentBuilder> : OgnivoEntityBuilder<Pismo5104Tresc, TParentBuilder>,
        IPismo5104TrescBuilder<TParentBuilder>,
        IPismo5104TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>,
        IPismo5104TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder>,
        IPismo5104TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>,
        IPismo5104TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>,
        IPismo5104TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
        IPismo5104TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>,
        IPismoWithTytulWykonawczyBuilder<IPismo5104TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder>>,
        IPismo5104TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder>,
        IPismo5104TrescBuilderAfterNaleznosciKMSBeforeStopka<TParentBuilder>,
        IPismo5104TrescBuilderFinalizerAfterStopka<TParentBuilder>,
        IOgnivoEntityBuilder<TParentBuilder>
    {
        /// <summary>
        /// Stays null until AddDaneNadawcyKomornika runs. BuildAndFillParameters dereferences it,
        /// so Build throws NullReferenceException if that step was skipped; the same holds for
        /// _daneAdresataBuilder and _naleznosciKMSBuilder.
        /// </summary>
        private DaneKomornikaBuilder<Pismo5104TrescBuilder<TParentBuilder>> _daneNadawcyBuilder;
        private DaneBankuBuilder<Pismo5104TrescBuilder<TParentBuilder>> _daneAdresataBuilder;
        /// <summary>
        /// Holds the nested builders' Build methods rather than their results. Each creditor is
        /// therefore built only when the parameter sequence is enumerated, after the caller has
        /// finished configuring it.
        /// </summary>
        private ConcurrentQueue<Func<WierzycielBase>> _wierzycieleBuilders;
        private ConcurrentQueue<Func<DluznikBase>> _dluznicyBuilders;
        /// <summary>
        /// ConcurrentQueue keeps insertion order, so creditors, debtors and titles come out in the
        /// order they were added.
        /// </summary>
        private ConcurrentQueue<TytulWykonawczyBase> _tytulyWykonawcze;
        private NaleznosciKMSBuilder<Pismo5104TrescBuilder<TParentBuilder>> _naleznosciKMSBuilder;

        /// <summary>
        /// Factories for nested builders. They are public and settable, so a different builder can
        /// be substituted before the matching Add method is called; the constructor sets the
        /// defaults.
        /// </summary>
        public Func<DaneKomornikaBuilder<Pismo5104TrescBuilder<TParentBuilder>>> DaneNadawcyBuilderProvider { get; set; }
        public Func<DaneBankuBuilder<Pismo5104TrescBuilder<TParentBuilder>>> DaneAdresataBuilderProvider { get; set; }
        public Func<NaleznosciKMSBuilder<Pismo5104TrescBuilder<TParentBuilder>>> NaleznosciKMSBuilderProvider { get; set; }
        public Func<ZakresZajmowanychRachunkowBuilder<Pismo5104TrescBuilder<TParentBuilder>>> ZakresZajmowanychRachunkowBuilderProvider { get; set; }
        public Func<RachunkiDoWplatPLNandWalutoweBuilder<Pismo5104TrescBuilder<TParentBuilder>>> RachunkiDoWplatBuilderProvider { get; set; }

        /// <summary>
        /// Private, so instances come only from StartBuilding. The queues are created here, so the
        /// Add methods never see null collections.
        /// </summary>
        private Pismo5104TrescBuilder(TParentBuilder parentBuilder)
            : base(parentBuilder)
        {
            _wierzycieleBuilders = new ConcurrentQueue<Func<WierzycielBase>>();
            _dluznicyBuilders = new ConcurrentQueue<Func<DluznikBase>>();
            _tytulyWykonawcze = new ConcurrentQueue<TytulWykonawczyBase>();

            DaneNadawcyBuilderProvider = () => DaneKomornikaBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            DaneAdresataBuilderProvider = () => DaneBankuBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            NaleznosciKMSBuilderProvider = () => NaleznosciKMSBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            ZakresZajmowanychRachunkowBuilderProvider = () => ZakresZajmowanychRachunkowBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            RachunkiDoWplatBuilderProvider = () => RachunkiDoWplatPLNandWalutoweBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
        }

        private void BuildAndFillParameters()
        {
            // The nested builders' results are wrapped in DaneNadawcy and DaneAdresata before
            // being stored under the Pismo5104Tresc property names.
            AddParameter(nameof(Pismo5104Tresc.DaneNadawcy), new DaneNadawcy<DaneKomornika>(_daneNadawcyBuilder.Build()));
            AddParameter(nameof(Pismo5104Tresc.DaneAdresata), new DaneAdresata<DaneBanku>(_daneAdresataBuilder.Build()));
            // Select is deferred, so no creditor is built here. Each stored Build delegate runs
            // whenever the sequence is enumerated, and again on every later enumeration. After two
            // AddWierzycielOsoba calls, the sequence yields two creditors in call order.
            AddParameter(nameof(Pismo5104Tresc.Wierzyciele), _wierzycieleBuilders.Select(x => x()));
            AddParameter(nameof(Pismo5104Tresc.Dluznicy), _dluznicyBuilders.Select(x => x()));
            // The queue itself is passed rather than a copy, so titles added after Build still show
            // up through this parameter.
            AddParameter(nameof(Pismo5104Tresc.TytulyWykonawcze), _tytulyWykonawcze);
            AddParameter(nameof(Pismo5104Tresc.NaleznosciKMS), _naleznosciKMSBuilder.Build());
        }

        public static Pismo5104TrescBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new Pismo5104TrescBuilder<TParentBuilder>(parentBuilder);
        }

        public IPismo5104TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc,
            DateTime dataSporzadzeniaPisma)
        {
            // Parameters are keyed with nameof on Pismo5104Tresc properties, so renaming a
            // property keeps its key in step.
            AddParameter(nameof(Pismo5104Tresc.Naglowek), new NaglowekPisma(miejscowosc, dataSporzadzeniaPisma));
            return this;
        }

        public IPismo5104TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(
            string sygnaturaAkt)
        {
            AddParameter(nameof(Pismo5104Tresc.Oznaczenie), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
            return this;
        }

        public Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder.IDaneKomornikaBuilder<IPismo5104TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> 
            AddDaneNadawcyKomornika()
        {
            // Each call replaces any earlier sender builder, and only the last one is built.
            _daneNadawcyBuilder = DaneNadawcyBuilderProvider();
            return _daneNadawcyBuilder;
        }

        public Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder.IDaneBankuBuilder<IPismo5104TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>>
            AddDaneAdresataBanku()
        {
            // As with the sender, a repeated call discards the previous addressee builder.
            _daneAdresataBuilder = DaneAdresataBuilderProvider();
            return _daneAdresataBuilder;
        }

        public Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder.IWierzycielOsobaBuilder<IPismo5104TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>>
            AddWierzycielOsoba()
        {
            // StartBuilding(this) makes this builder the parent of the nested one. Enqueuing the
            // Build method group instead of calling it lets the caller fill in the returned
            // builder first, and settings made later are still seen at build time.
            var wierzycielOsobaBuilder = WierzycielOsobaBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _wierzycieleBuilders.Enqueue(wierzycielOsobaBuilder.Build);

            return wierzycielOsobaBuilder;
        }

        public Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder.IWierzycielInstytucjaBuilder<IPismo5104TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>>
            AddWierzycielInstytucja()
        {
            var wierzycielInstytucjaBuilder = WierzycielInstytucjaBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _wierzycieleBuilders.Enqueue(wierzycielInstytucjaBuilder.Build);

            return wierzycielInstytucjaBuilder;
        }

        public Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder.IDluznikOsobaBuilder<IPismo5104TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>>
            AddDluznikOsoba()
        {
            // Debtors follow the same deferred pattern as creditors, in their own queue, so
            // debtors and creditors keep separate orders.
            var dluznikOsobaBuilder = DluznikOsobaBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _dluznicyBuilders.Enqueue(dluznikOsobaBuilder.Build);

            return dluznikOsobaBuilder;
        }

        public Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder.IDluznikInstytucjaBuilder<IPismo5104TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>>
            AddDluznikInstytucja()
        {
            var dluznikInstytucjaBuilder = DluznikInstytucjaBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _dluznicyBuilders.Enqueue(dluznikInstytucjaBuilder.Build);

            return dluznikInstytucjaBuilder;
        }

        public IPismo5104TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMS<TParentBuilder> AddTytulWykonawczy(
            string nazwaTytulu, DateTime? dataTytulu = null, string sygnaturaAktTytulu = null,
            DateTime? dataKlauzuliWykonalnosci = null)
        {
            // Titles need no nested builder, so a finished TytulWykonawczy1 is queued at once.
            // Every argument except the name defaults to null.
            _tytulyWykonawcze.Enqueue(new TytulWykonawczy1(
                nazwaTytulu,
                dataTytulu,
                sygnaturaAktTytulu,
                dataKlauzuliWykonalnosci
            ));

            return this;
        }

        public Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder.INaleznosciKMSBuilder<IPismo5104TrescBuilderAfterNaleznosciKMSBeforeStopka<TParentBuilder>>
            AddNaleznosciKMS()
        {
            // Stored so that BuildAndFillParameters can build the KMS amounts at Build time; a
            // second call replaces the first.
            _naleznosciKMSBuilder = NaleznosciKMSBuilder<Pismo5104TrescBuilder<TParentBuilder>>.StartBuilding(this);
            return _naleznosciKMSBuilder;
        }

        public IPismo5104TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko,
            string imieINazwisko)
        {
            // Both footer texts go into a single Stopka value.
            AddParameter(nameof(Pismo5104Tresc.Stopka), new Stopka(stanowisko, imieINazwisko));
            return this;
        }

        /// <summary>
        /// Returns the same finalizer stage as AddStopka, so it can follow the footer. The two
        /// flags go to AddParameters as a positional object array rather than under a property
        /// name, and a null czyEgzekucjaWynagrodzenia becomes a null element.
        /// </summary>
        public IPismo5104TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia)
        {
            AddParameters(
                new object[] { czyObejmujeWkladOszczednosciowy, czyEgzekucjaWynagrodzenia }
            );

            return this;
        }

        public override Pismo5104Tresc Build()
        {
            // Must run before base.Build, so that the sender, addressee, creditors, debtors,
            // titles and KMS amounts are among the parameters base.Build works with.
            BuildAndFillParameters();
            return base.Build();
        }
    }
}
