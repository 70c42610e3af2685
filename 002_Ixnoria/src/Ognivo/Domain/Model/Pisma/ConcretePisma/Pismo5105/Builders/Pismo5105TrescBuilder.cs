using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMPBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNandWalutoweBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.ZakresZajmowanychRachunkowBuilder;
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
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5105.Builders
{
	/// <summary>
	/// Body of the 5105 letter, step by step as its interfaces allow; built as the 5101 body is.
	/// </summary>
	internal sealed class Pismo5105TrescBuilder<TParentBuilder> : Base.OgnivoEntityBuilder<Pismo5105Tresc, TParentBuilder>,
		IPismo5105TrescBuilder<TParentBuilder>, IPismo5105TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>
		, IPismo5105TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder>, IPismo5105TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>
		, IPismo5105TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>, IPismo5105TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>
		, IPismo5105TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>, IPismoWithTytulWykonawczyBuilder<IPismo5105TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder>>
		, IPismo5105TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder>, IPismo5105TrescBuilderAfterNaleznosciKMPBeforeZakresZajmowanychRachunkow<TParentBuilder>
		, IPismo5105TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>, IPismo5105TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>
		, IPismo5105TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder>, IPismo5105TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder>
		, IPismo5105TrescBuilderFinalizerAfterOtherInfo<TParentBuilder>
	{
		/// <summary>
		/// These stay null until their Add step runs, and Build reads them all, so every step has
		/// to be taken before Build.
		/// </summary>
		private DaneKomornikaBuilder<Pismo5105TrescBuilder<TParentBuilder>> _daneNadawcyBuilder;
		private DaneBankuBuilder<Pismo5105TrescBuilder<TParentBuilder>> _daneAdresataBuilder;
		/// <summary>
		/// The queues hold the sub-builders' Build methods rather than their results. Each entry is
		/// therefore built when the body is built, after the caller has filled it in, and in the
		/// order added.
		/// </summary>
		private ConcurrentQueue<Func<WierzycielBase>> _wierzycieleBuilders;
		private ConcurrentQueue<Func<DluznikBase>> _dluznicyBuilders;
		private ConcurrentQueue<TytulWykonawczyBase> _tytulyWykonawcze;
		private NaleznosciKMPBuilder<Pismo5105TrescBuilder<TParentBuilder>> _naleznosciKMPBuilder;
		private ZakresZajmowanychRachunkowBuilder<Pismo5105TrescBuilder<TParentBuilder>> _zakresZajmowanychRachunkowBuilder;
		private RachunkiDoWplatPLNandWalutoweBuilder<Pismo5105TrescBuilder<TParentBuilder>> _rachunkiDoWplatBuilder;
		/// <summary>
		/// A replacement has to be set before the matching Add call. AddDaneNadawcyKomornika and
		/// AddDaneAdresataBanku call their provider each time.
		/// </summary>
		public Func<DaneKomornikaBuilder<Pismo5105TrescBuilder<TParentBuilder>>> DaneNadawcyBuilderProvider { get; set; }
		public Func<DaneBankuBuilder<Pismo5105TrescBuilder<TParentBuilder>>> DaneAdresataBuilderProvider { get; set; }
		public Func<NaleznosciKMPBuilder<Pismo5105TrescBuilder<TParentBuilder>>> NaleznosciKMPBuilderProvider { get; set; }
		public Func<ZakresZajmowanychRachunkowBuilder<Pismo5105TrescBuilder<TParentBuilder>>> ZakresZajmowanychRachunkowBuilderProvider { get; set; }
		public Func<RachunkiDoWplatPLNandWalutoweBuilder<Pismo5105TrescBuilder<TParentBuilder>>> RachunkiDoWplatBuilderProvider { get; set; }
		/// <summary>
		/// Private: instances come from StartBuilding.
		/// </summary>
		private Pismo5105TrescBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
		{
			_wierzycieleBuilders = new ConcurrentQueue<Func<WierzycielBase>>();
			_dluznicyBuilders = new ConcurrentQueue<Func<DluznikBase>>();
			_tytulyWykonawcze = new ConcurrentQueue<TytulWykonawczyBase>();
			// The defaults pass this builder as parent, so each finished sub-builder returns here.
			DaneNadawcyBuilderProvider = () => DaneKomornikaBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			DaneAdresataBuilderProvider = () => DaneBankuBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			NaleznosciKMPBuilderProvider = () => new NaleznosciKMPBuilder<Pismo5105TrescBuilder<TParentBuilder>>(this);
			ZakresZajmowanychRachunkowBuilderProvider = () => ZakresZajmowanychRachunkowBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			RachunkiDoWplatBuilderProvider = () => RachunkiDoWplatPLNandWalutoweBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
		}
		/// <summary>
		/// Called only from Build, so the sub-builders' state is read at the very end.
		/// </summary>
		private void BuildAndFillParameters()
		{
			AddParameter(nameof(Pismo5105Tresc.DaneNadawcy), new DaneNadawcy<DaneKomornika>(_daneNadawcyBuilder.Build()));
			AddParameter(nameof(Pismo5105Tresc.DaneAdresata), new DaneAdresata<DaneBanku>(_daneAdresataBuilder.Build()));
			// Select is deferred. The queued Build calls run when the sequence is enumerated, not
			// here, and again on every enumeration.
			AddParameter(nameof(Pismo5105Tresc.Wierzyciele), _wierzycieleBuilders.Select(x => x()));
			AddParameter(nameof(Pismo5105Tresc.Dluznicy), _dluznicyBuilders.Select(x => x()));
			AddParameter(nameof(Pismo5105Tresc.TytulyWykonawcze), _tytulyWykonawcze);
			AddParameter(nameof(Pismo5105Tresc.NaleznosciKMP), _naleznosciKMPBuilder.Build());
			AddParameter(nameof(Pismo5105Tresc.ZakresZajmowanychRachunkow), _zakresZajmowanychRachunkowBuilder.Build());
			AddParameter(nameof(Pismo5105Tresc.RachunkiDoWplat), _rachunkiDoWplatBuilder.Build());
		}
		public static Pismo5105TrescBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
		{
			return new Pismo5105TrescBuilder<TParentBuilder>(parentBuilder);
		}
		/// <summary>
		/// Each step returns this builder under the next step's interface, so the compiler enforces
		/// the order of the body.
		/// </summary>
		public IPismo5105TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma)
		{
			AddParameter(nameof(Pismo5105Tresc.Naglowek), new NaglowekPisma(miejscowosc, dataSporzadzeniaPisma));
			return this;
		}
		public IPismo5105TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt)
		{
			AddParameter(nameof(Pismo5105Tresc.Oznaczenie), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
			return this;
		}
		public IDaneKomornikaBuilder<IPismo5105TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika()
		{
			_daneNadawcyBuilder = DaneNadawcyBuilderProvider();
			return _daneNadawcyBuilder;
		}
		public IDaneBankuBuilder<IPismo5105TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku()
		{
			_daneAdresataBuilder = DaneAdresataBuilderProvider();
			return _daneAdresataBuilder;
		}
		/// <summary>
		/// The Build method is queued before the builder is handed out, so whatever the caller
		/// fills in later is what gets built.
		/// </summary>
		public IWierzycielOsobaBuilder<IPismo5105TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba()
		{
			var builder = WierzycielOsobaBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_wierzycieleBuilders.Enqueue(builder.Build);
			return builder;
		}
		public IWierzycielInstytucjaBuilder<IPismo5105TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja()
		{
			var builder = WierzycielInstytucjaBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_wierzycieleBuilders.Enqueue(builder.Build);
			return builder;
		}
		public IDluznikOsobaBuilder<IPismo5105TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba()
		{
			var builder = DluznikOsobaBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_dluznicyBuilders.Enqueue(builder.Build);
			return builder;
		}
		public IDluznikInstytucjaBuilder<IPismo5105TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja()
		{
			var builder = DluznikInstytucjaBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_dluznicyBuilders.Enqueue(builder.Build);
			return builder;
		}
		/// <summary>
		/// Only the name is required; the dates and the case reference may stay null.
		/// </summary>
		public IPismo5105TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKMP<TParentBuilder> AddTytulWykonawczy(string nazwaTytulu, DateTime? dataTytulu = null, string sygnaturaAktTytulu = null, DateTime? dataKlauzuliWykonalnosci = null)
		{
			_tytulyWykonawcze.Enqueue(new TytulWykonawczy1(nazwaTytulu, dataTytulu, sygnaturaAktTytulu, dataKlauzuliWykonalnosci));
			return this;
		}
		public INaleznosciKMPBuilder<IPismo5105TrescBuilderAfterNaleznosciKMPBeforeZakresZajmowanychRachunkow<TParentBuilder>> AddNaleznosciKMP()
		{
			// A second call replaces the earlier builder.
			_naleznosciKMPBuilder = new NaleznosciKMPBuilder<Pismo5105TrescBuilder<TParentBuilder>>(this);
			return _naleznosciKMPBuilder;
		}
		public IZakresZajmowanychRachunkowBuilder<IPismo5105TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>> AddZakresZajmowanychRachunkow()
		{
			_zakresZajmowanychRachunkowBuilder = ZakresZajmowanychRachunkowBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			return _zakresZajmowanychRachunkowBuilder;
		}
		public IRachunkiDoWplatPLNandWalutoweBuilder<IPismo5105TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>> AddRachunkiDoWplat()
		{
			_rachunkiDoWplatBuilder = RachunkiDoWplatPLNandWalutoweBuilder<Pismo5105TrescBuilder<TParentBuilder>>.StartBuilding(this);
			return _rachunkiDoWplatBuilder;
		}
		public IPismo5105TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder> AddOznaczenieWczesniejszegoZabezpieczenia(string sygnaturaAkt)
		{
			AddParameter(nameof(Pismo5105Tresc.OznaczenieWczesniejszegoZabezpieczenia), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
			return this;
		}
		public IPismo5105TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko)
		{
			AddParameter(nameof(Pismo5105Tresc.Stopka), new Stopka(stanowisko, imieINazwisko));
			return this;
		}
		public IPismo5105TrescBuilderFinalizerAfterOtherInfo<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia)
		{
			// Both values are passed by position rather than by name, so their order here matters.
			// czyEgzekucjaWynagrodzenia may be null.
			AddParameters(new object[] { czyObejmujeWkladOszczednosciowy, czyEgzekucjaWynagrodzenia });
			return this;
		}
		/// <summary>
		/// Sub-builder results are collected first, and only then does the base build run.
		/// </summary>
		public override Pismo5105Tresc Build()
		{
			BuildAndFillParameters();
			return base.Build();
		}
	}
}
