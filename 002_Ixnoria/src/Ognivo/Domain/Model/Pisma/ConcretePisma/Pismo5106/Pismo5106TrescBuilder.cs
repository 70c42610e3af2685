/*
 * Assembles the content of letter 5106 through a fixed sequence of stage interfaces. Each Add
 * method returns this same instance typed as the next stage, so a caller moves from header and
 * case reference through sender, recipient, creditors, debtors, enforcement titles and KMP
 * receivables to the footer and finalizer. Simple parts are stored as named parameters at once.
 * Sender, recipient, creditor, debtor and receivables parts are handed to child builders that get
 * this builder as their parent. Build first turns those child builders and queued items into
 * parameters, then calls the base builder's Build, which produces the Pismo5106Tresc.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMPBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Dluznicy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5106
{
    /// <summary>
    /// One class implements every stage interface, so each step can return the same instance, and
    /// only the declared return type limits which methods the caller sees next.
    /// </summary>
    internal sealed class Pismo5106TrescBuilder<TParentBuilder> : OgnivoEntityBuilder<Pismo5106Tresc, TParentBuilder>,
        IPismo5106TrescBuilder<TParentBuilder>,
        IPismo5106TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>,
        IPismo5106TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder>,
        IPismo5106TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>,
        IPismo5106TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>,
        IPismo5106TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>,
        IPismo5106TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>,
        IPismoWithTytulWykonawczyBuilder<IPismo5106TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder>>,
        IPismo5106TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder>,
        IPismo5106TrescBuilderAfterNaleznosciKMPBeforeStopka<TParentBuilder>,
        IPismo5106TrescBuilderFinalizerAfterStopka<TParentBuilder>
    {
        #region Builder's Fields

        /// <summary>
        /// Set by AddDaneNadawcyKomornika and built only in BuildAndFillParameters; a later call
        /// replaces the earlier builder, so only the last one is built.
        /// </summary>
        private DaneKomornikaBuilder<Pismo5106TrescBuilder<TParentBuilder>>? _daneNadawcyBuilder;
        /// <summary>
        /// Recipient bank data follows the same pattern and is set by AddDaneAdresataBanku.
        /// </summary>
        private DaneBankuBuilder<Pismo5106TrescBuilder<TParentBuilder>>? _daneAdresataBuilder;
        /// <summary>
        /// Each entry is the Build method of a creditor builder. It is queued when the creditor is
        /// added but invoked only at the end, so details the caller sets on the returned builder
        /// afterwards still reach the built creditor.
        /// </summary>
        private ConcurrentQueue<Func<WierzycielBase>> _wierzycieleBuilders;
        /// <summary>
        /// Debtor counterpart of the creditor queue, filled by AddDluznikOsoba and
        /// AddDluznikInstytucja.
        /// </summary>
        private ConcurrentQueue<Func<DluznikBase>> _dluznicyBuilders;

        /// <summary>
        /// ConcurrentQueue keeps insertion order, so titles, creditors and debtors come out in the
        /// order they were added.
        /// </summary>
        private ConcurrentQueue<TytulWykonawczyBase> _tytulyWykonawcze;

        /// <summary>
        /// Created by AddNaleznosciKMP; like the sender and recipient builders, it must be set
        /// before Build runs.
        /// </summary>
        private NaleznosciKMPBuilder<Pismo5106TrescBuilder<TParentBuilder>>? _naleznosciKMPBuilder;

        #endregion

        #region Providers

        /// <summary>
        /// Factories for child builders, preset in the constructor to StartBuilding with this
        /// builder as parent; because they are settable, a caller can swap in another way of
        /// creating them.
        /// </summary>
        public Func<DaneKomornikaBuilder<Pismo5106TrescBuilder<TParentBuilder>>> DaneNadawcyBuilderProvider { get; set; }
        public Func<DaneBankuBuilder<Pismo5106TrescBuilder<TParentBuilder>>> DaneAdresataBuilderProvider { get; set; }
        public Func<NaleznosciKMBuilder<Pismo5106TrescBuilder<TParentBuilder>>> NaleznosciKMBuilderProvider { get; set; }
        public Func<ZakresZajmowanychRachunkowBuilder<Pismo5106TrescBuilder<TParentBuilder>>> ZakresZajmowanychRachunkowBuilderProvider { get; set; }
        public Func<RachunkiDoWplatPLNandWalutoweBuilder<Pismo5106TrescBuilder<TParentBuilder>>> RachunkiDoWplatBuilderProvider { get; set; }

        #endregion
        
        /// <summary>
        /// The constructor is private, so instances come only from StartBuilding. The three
        /// collections start empty, and an empty creditor, debtor or title list still yields a
        /// parameter holding an empty sequence.
        /// </summary>
        private Pismo5106TrescBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            _wierzycieleBuilders = new();
            _dluznicyBuilders = new();
            _tytulyWykonawcze = new();
            
            // Each lambda captures this, so every child builder created later is parented to this
            // instance.
            DaneNadawcyBuilderProvider = () => DaneKomornikaBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            DaneAdresataBuilderProvider = () => DaneBankuBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            NaleznosciKMBuilderProvider = () => NaleznosciKMBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            ZakresZajmowanychRachunkowBuilderProvider = () => ZakresZajmowanychRachunkowBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            RachunkiDoWplatBuilderProvider = () => RachunkiDoWplatPLNandWalutoweBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
        }
        /// <summary>
        /// Turns the deferred state into parameters just before the base build. The ! operators
        /// assume AddDaneNadawcyKomornika, AddDaneAdresataBanku and AddNaleznosciKMP were all
        /// called; if one was skipped, its field is null and this throws NullReferenceException.
        /// </summary>
        private void BuildAndFillParameters()
        {
            AddParameter(nameof(Pismo5106Tresc.DaneNadawcy), new DaneNadawcy<DaneKomornika>(_daneNadawcyBuilder!.Build()));
            AddParameter(nameof(Pismo5106Tresc.DaneAdresata), new DaneAdresata<DaneBanku>(_daneAdresataBuilder!.Build()));
            // Select is lazy, so the queued Build delegates run only when this sequence is
            // enumerated, and each Build is called again on every further enumeration.
            AddParameter(nameof(Pismo5106Tresc.Wierzyciele), _wierzycieleBuilders.Select(x => x()));
            AddParameter(nameof(Pismo5106Tresc.Dluznicy), _dluznicyBuilders.Select(x => x()));
            AddParameter(nameof(Pismo5106Tresc.TytulyWykonawcze), _tytulyWykonawcze);
            // Keyed by the type name, the string NaleznosciKMP, rather than by nameof of a
            // property like the entries above.
            AddParameter(typeof(NaleznosciKMP).Name, _naleznosciKMPBuilder!.Build());
        }

        /// <summary>
        /// The only way to create this builder; the parent is kept by the base class.
        /// </summary>
        public static Pismo5106TrescBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new(parentBuilder);
        }

        //A -------------------------------------------------------------------------
        public IPismo5106TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma)
        {
            // The header is stored at once as a NaglowekPisma built from the place and the
            // drawing-up date.
            AddParameter(nameof(Pismo5106Tresc.Naglowek), new NaglowekPisma(miejscowosc, dataSporzadzeniaPisma));

            return this;
        }


        //B -------------------------------------------------------------------------
        public IPismo5106TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt)
        {
            AddParameter(nameof(Pismo5106Tresc.Oznaczenie), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));

            return this;
        }


        //C -------------------------------------------------------------------------
        public IDaneKomornikaBuilder<IPismo5106TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika()
        {
            // The child builder's type argument names the stage the chain reaches next, the
            // recipient step.
            _daneNadawcyBuilder = DaneNadawcyBuilderProvider();
            return _daneNadawcyBuilder;
        }


        //D -------------------------------------------------------------------------
        public IDaneBankuBuilder<IPismo5106TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku()
        {
            _daneAdresataBuilder = DaneAdresataBuilderProvider();

            return _daneAdresataBuilder;
        }


        //E -------------------------------------------------------------------------
        public IWierzycielOsobaBuilder<IPismo5106TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba()
        {
            WierzycielOsobaBuilder<Pismo5106TrescBuilder<TParentBuilder>> builder = WierzycielOsobaBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            // The method group builder.Build is queued, not its result, so the creditor is built
            // later. Creditors of either kind may be added several times and keep their order.
            _wierzycieleBuilders.Enqueue(builder.Build);

            return builder;
        }

        public IWierzycielInstytucjaBuilder<IPismo5106TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja()
        {
            WierzycielInstytucjaBuilder<Pismo5106TrescBuilder<TParentBuilder>> builder = WierzycielInstytucjaBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _wierzycieleBuilders.Enqueue(builder.Build);

            return builder;
        }


        //F -------------------------------------------------------------------------
        public IDluznikOsobaBuilder<IPismo5106TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba()
        {
            DluznikOsobaBuilder<Pismo5106TrescBuilder<TParentBuilder>> builder = DluznikOsobaBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            // Same deferred pattern as creditors: the debtor is built only when Build runs.
            _dluznicyBuilders.Enqueue(builder.Build);

            return builder;
        }

        public IDluznikInstytucjaBuilder<IPismo5106TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja()
        {
            DluznikInstytucjaBuilder<Pismo5106TrescBuilder<TParentBuilder>> builder = DluznikInstytucjaBuilder<Pismo5106TrescBuilder<TParentBuilder>>.StartBuilding(this);
            _dluznicyBuilders.Enqueue(builder.Build);

            return builder;
        }


        //G -------------------------------------------------------------------------
        public IPismo5106TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder> AddTytulWykonawczy(string nazwaTytulu, DateTime? dataTytulu = null, string? sygnaturaAktTytulu = null, DateTime? dataKlauzuliWykonalnosci = null)
        {
            // Unlike creditors and debtors, a title is constructed at once from the given values.
            // Its date, case reference and enforceability clause date may stay null.
            _tytulyWykonawcze.Enqueue(new TytulWykonawczy1(nazwaTytulu, dataTytulu, sygnaturaAktTytulu, dataKlauzuliWykonalnosci));
            return this;
        }


        //H -------------------------------------------------------------------------
        public INaleznosciKMPBuilder<IPismo5106TrescBuilderAfterNaleznosciKMPBeforeStopka<TParentBuilder>> AddNaleznosciKMP()
        {
            // A fresh NaleznosciKMPBuilder parented to this builder replaces any earlier one and
            // is built in BuildAndFillParameters.
            this._naleznosciKMPBuilder = new(this);
            return _naleznosciKMPBuilder;
        }
        
        
        //I -------------------------------------------------------------------------
        public IPismo5106TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko)
        {
            // The footer is keyed by its type name Stopka, and the method returns the finalizer
            // stage, from which AddOtherInfo or Build follow.
            this.AddParameter(typeof(Stopka).Name, new Stopka(stanowisko, imieINazwisko));

            return this;
        }
        
        
        //J -------------------------------------------------------------------------
        public IPismo5106TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia)
        {
            // Both flags are stored under this method's parameter names, and the nullable
            // wage-enforcement flag may be null. This step returns the same stage it was called
            // from, so it can be repeated or skipped.
            AddParameters(new object?[] { czyObejmujeWkladOszczednosciowy, czyEgzekucjaWynagrodzenia });

            return this;
        }
        
        /// <summary>
        /// The deferred parts must become parameters before base.Build reads them, so this override
        /// runs BuildAndFillParameters first.
        /// </summary>
        public override Pismo5106Tresc Build()
        {
            BuildAndFillParameters();

            return base.Build();
        }
    }
}
