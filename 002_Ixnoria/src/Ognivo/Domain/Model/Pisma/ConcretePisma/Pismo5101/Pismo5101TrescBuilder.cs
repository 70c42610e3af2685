/*
 * Assembles the body of a 5101 letter through a fluent builder in which each Add method records
 * one part and returns this same instance, typed as another interface, so the chain continues on
 * one object. Heading, marking, earlier-security marking, footer and flags are stored at once with
 * AddParameter. Sender, addressee, claims, account-scope and payment-account parts are child
 * builders kept in fields and given this instance as their parent. Creditors and debtors are
 * queued as Build delegates. The final Build runs all the child builders and stores their results
 * before handing off to the base Build.
 */
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;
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

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5101
{
	/// <summary>
	/// Implements every stage interface itself, so each Add method can return this as whichever
	/// interface its signature names, and no separate stage objects are created.
	/// </summary>
	internal sealed class Pismo5101TrescBuilder<TParentBuilder> : Base.OgnivoEntityBuilder<Pismo5101Tresc, TParentBuilder>,
		IPismo5101TrescBuilder<TParentBuilder>, IPismo5101TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>
		, IPismo5101TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder>, IPismo5101TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>
		, IPismo5101TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>, IPismo5101TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>
		, IPismo5101TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>, IPismoWithTytulWykonawczyBuilder<IPismo5101TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder>>
		, IPismo5101TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder>, IPismo5101TrescBuilderAfterNaleznosciKMBeforeZakresZajmowanychRachunkow<TParentBuilder>
		, IPismo5101TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>, IPismo5101TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>
		, IPismo5101TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder>, IPismo5101TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder>
		, IPismo5101TrescBuilderFinalizerAfterOtherInfo<TParentBuilder>
	{
		/// <summary>
		/// Null until AddDaneNadawcyKomornika runs, and BuildAndFillParameters calls Build on it
		/// without a check, so that method must have been called before the final Build.
		/// </summary>
		private DaneKomornikaBuilder<Pismo5101TrescBuilder<TParentBuilder>> _daneNadawcyBuilder;
		/// <summary>
		/// Set by AddDaneAdresataBanku and, like the sender builder, required to be set before the
		/// final Build.
		/// </summary>
		private DaneBankuBuilder<Pismo5101TrescBuilder<TParentBuilder>> _daneAdresataBuilder;
		/// <summary>
		/// Each creditor builder's Build method is stored as a delegate when the creditor is added
		/// and invoked only at final Build, so the details the caller fills in after adding it are
		/// still included. ConcurrentQueue keeps the order in which they were added.
		/// </summary>
		private ConcurrentQueue<Func<WierzycielBase>> _wierzycieleBuilders;
		/// <summary>
		/// Holds debtors in the same way the creditor queue holds creditors: one Build delegate per
		/// debtor, kept in the order added.
		/// </summary>
		private ConcurrentQueue<Func<DluznikBase>> _dluznicyBuilders;
		/// <summary>
		/// Enforcement titles have no child builder, so each is stored as a finished object when it
		/// is added.
		/// </summary>
		private ConcurrentQueue<TytulWykonawczyBase> _tytulyWykonawcze;
		/// <summary>
		/// This field and the two below stay null until their Add methods run, and all three are
		/// built unconditionally in BuildAndFillParameters.
		/// </summary>
		private NaleznosciKMBuilder<Pismo5101TrescBuilder<TParentBuilder>> _naleznosciKMBuilder;
		private ZakresZajmowanychRachunkowBuilder<Pismo5101TrescBuilder<TParentBuilder>> _zakresZajmowanychRachunkowBuilder;
		private RachunkiDoWplatPLNandWalutoweBuilder<Pismo5101TrescBuilder<TParentBuilder>> _rachunkiDoWplatBuilder;
		/// <summary>
		/// The sender and addressee providers can be replaced before the matching Add method runs;
		/// that method calls the provider once and keeps the builder it returns.
		/// </summary>
		public Func<DaneKomornikaBuilder<Pismo5101TrescBuilder<TParentBuilder>>> DaneNadawcyBuilderProvider { get; set; }
		public Func<DaneBankuBuilder<Pismo5101TrescBuilder<TParentBuilder>>> DaneAdresataBuilderProvider { get; set; }
		public Func<NaleznosciKMBuilder<Pismo5101TrescBuilder<TParentBuilder>>> NaleznosciKMBuilderProvider { get; set; }
		public Func<ZakresZajmowanychRachunkowBuilder<Pismo5101TrescBuilder<TParentBuilder>>> ZakresZajmowanychRachunkowBuilderProvider { get; set; }
		public Func<RachunkiDoWplatPLNandWalutoweBuilder<Pismo5101TrescBuilder<TParentBuilder>>> RachunkiDoWplatBuilderProvider { get; set; }
		/// <summary>
		/// Only reachable through StartBuilding. The queues are created here so that a letter with
		/// no creditors, debtors or titles yields empty sequences rather than null. The default
		/// providers capture this as the parent of each child builder.
		/// </summary>
		private Pismo5101TrescBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
		{
			_wierzycieleBuilders = new ConcurrentQueue<Func<WierzycielBase>>();
			_dluznicyBuilders = new ConcurrentQueue<Func<DluznikBase>>();
			_tytulyWykonawcze = new ConcurrentQueue<TytulWykonawczyBase>();
			DaneNadawcyBuilderProvider = () => DaneKomornikaBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			DaneAdresataBuilderProvider = () => DaneBankuBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			NaleznosciKMBuilderProvider = () => NaleznosciKMBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			ZakresZajmowanychRachunkowBuilderProvider = () => ZakresZajmowanychRachunkowBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			RachunkiDoWplatBuilderProvider = () => RachunkiDoWplatPLNandWalutoweBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
		}
		/// <summary>
		/// Collects the deferred parts just before the base Build, so details set on child builders
		/// after their Add call are included.
		/// </summary>
		private void BuildAndFillParameters()
		{
			AddParameter(nameof(Pismo5101Tresc.DaneNadawcy), new DaneNadawcy<DaneKomornika>(_daneNadawcyBuilder.Build()));
			AddParameter(nameof(Pismo5101Tresc.DaneAdresata), new DaneAdresata<DaneBanku>(_daneAdresataBuilder.Build()));
			// Select is lazy, so the creditor delegates run whenever the stored sequence is
			// enumerated, and they run again on each enumeration.
			AddParameter(nameof(Pismo5101Tresc.Wierzyciele), _wierzycieleBuilders.Select(x => x()));
			AddParameter(nameof(Pismo5101Tresc.Dluznicy), _dluznicyBuilders.Select(x => x()));
			// The queue itself is stored, not a snapshot of its items.
			AddParameter(nameof(Pismo5101Tresc.TytulyWykonawcze), _tytulyWykonawcze);
			AddParameter(nameof(Pismo5101Tresc.NaleznosciKM), _naleznosciKMBuilder.Build());
			AddParameter(nameof(Pismo5101Tresc.ZakresZajmowanychRachunkow), _zakresZajmowanychRachunkowBuilder.Build());
			AddParameter(nameof(Pismo5101Tresc.RachunkiDoWplat), _rachunkiDoWplatBuilder.Build());
		}
		/// <summary>
		/// The only way to create the builder, with the caller's builder as the parent passed to
		/// the base class.
		/// </summary>
		public static Pismo5101TrescBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
		{
			return new Pismo5101TrescBuilder<TParentBuilder>(parentBuilder);
		}
		/// <summary>
		/// Stores the place and drafting date together as one heading object.
		/// </summary>
		public IPismo5101TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder> AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma)
		{
			AddParameter(nameof(Pismo5101Tresc.Naglowek), new NaglowekPisma(miejscowosc, dataSporzadzeniaPisma));
			return this;
		}
		public IPismo5101TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt)
		{
			AddParameter(nameof(Pismo5101Tresc.Oznaczenie), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
			return this;
		}
		public IDaneKomornikaBuilder<IPismo5101TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika()
		{
			// Calling this again replaces the earlier builder, so only the last one is built.
			_daneNadawcyBuilder = DaneNadawcyBuilderProvider();
			return _daneNadawcyBuilder;
		}
		public IDaneBankuBuilder<IPismo5101TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku()
		{
			_daneAdresataBuilder = DaneAdresataBuilderProvider();
			return _daneAdresataBuilder;
		}
		/// <summary>
		/// The method group builder.Build is bound to this particular child builder, so the
		/// delegate builds whatever state the caller has set on it by the time the final Build
		/// runs.
		/// </summary>
		public IWierzycielOsobaBuilder<IPismo5101TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielOsoba()
		{
			var builder = WierzycielOsobaBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_wierzycieleBuilders.Enqueue(builder.Build);
			return builder;
		}
		public IWierzycielInstytucjaBuilder<IPismo5101TrescBuilderAfterWierzycieleBeforeDluznicy<TParentBuilder>> AddWierzycielInstytucja()
		{
			// Institution creditors share the queue with person creditors, so both kinds keep one
			// combined order of addition.
			var builder = WierzycielInstytucjaBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_wierzycieleBuilders.Enqueue(builder.Build);
			return builder;
		}
		public IDluznikOsobaBuilder<IPismo5101TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikOsoba()
		{
			// Debtors are deferred the same way as creditors. Persons and institutions go into one
			// queue.
			var builder = DluznikOsobaBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_dluznicyBuilders.Enqueue(builder.Build);
			return builder;
		}
		public IDluznikInstytucjaBuilder<IPismo5101TrescBuilderAfterDluznicyBeforeTytulyWykonawcze<TParentBuilder>> AddDluznikInstytucja()
		{
			var builder = DluznikInstytucjaBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			_dluznicyBuilders.Enqueue(builder.Build);
			return builder;
		}
		/// <summary>
		/// Each call adds one title, so repeated calls keep several titles in call order. Date,
		/// case reference and enforceability-clause date default to null when omitted.
		/// </summary>
		public IPismo5101TrescBuilderAfterTytulyWykonawczeBeforeNaleznosciKM<TParentBuilder> AddTytulWykonawczy(string nazwaTytulu, DateTime? dataTytulu = null, string sygnaturaAktTytulu = null, DateTime? dataKlauzuliWykonalnosci = null)
		{
			_tytulyWykonawcze.Enqueue(new TytulWykonawczy1(nazwaTytulu, dataTytulu, sygnaturaAktTytulu, dataKlauzuliWykonalnosci));
			return this;
		}
		public INaleznosciKMBuilder<IPismo5101TrescBuilderAfterNaleznosciKMBeforeZakresZajmowanychRachunkow<TParentBuilder>> AddNaleznosciKM()
		{
			// Replaces any claims builder started by an earlier call.
			_naleznosciKMBuilder = NaleznosciKMBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			return _naleznosciKMBuilder;
		}
		public IZakresZajmowanychRachunkowBuilder<IPismo5101TrescBuilderAfterZakresZajmowanychRachunkowBeforeRachunkiDoWplat<TParentBuilder>> AddZakresZajmowanychRachunkow()
		{
			// Replaces any account-scope builder started by an earlier call.
			_zakresZajmowanychRachunkowBuilder = ZakresZajmowanychRachunkowBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			return _zakresZajmowanychRachunkowBuilder;
		}
		public IRachunkiDoWplatPLNandWalutoweBuilder<IPismo5101TrescBuilderAfterRachunkiDoWplatBeforeOznaczenieWczesniejszegoZabezpieczenia<TParentBuilder>> AddRachunkiDoWplat()
		{
			// Replaces any payment-account builder started by an earlier call.
			_rachunkiDoWplatBuilder = RachunkiDoWplatPLNandWalutoweBuilder<Pismo5101TrescBuilder<TParentBuilder>>.StartBuilding(this);
			return _rachunkiDoWplatBuilder;
		}
		public IPismo5101TrescBuilderAfterOznaczenieWczesniejszegoZabezpieczeniaBeforeStopka<TParentBuilder> AddOznaczenieWczesniejszegoZabezpieczenia(string sygnaturaAkt)
		{
			// Uses the same case-reference type as the letter's own marking, but stores it under a
			// different parameter name.
			AddParameter(nameof(Pismo5101Tresc.OznaczenieWczesniejszegoZabezpieczenia), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
			return this;
		}
		public IPismo5101TrescBuilderAfterStopkaBeforeOtherInfo<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko)
		{
			// Stores the position and signer's name together as one footer object.
			AddParameter(nameof(Pismo5101Tresc.Stopka), new Stopka(stanowisko, imieINazwisko));
			return this;
		}
		public IPismo5101TrescBuilderFinalizerAfterOtherInfo<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia)
		{
			// Both flags are stored under this method's parameter names, which are the body's
			// constructor parameters. The second flag may be null.
			AddParameters(new object[] { czyObejmujeWkladOszczednosciowy, czyEgzekucjaWynagrodzenia });
			return this;
		}
		/// <summary>
		/// Child parts must be built and added first, because base.Build is called only after all
		/// parameters have been collected.
		/// </summary>
		public override Pismo5101Tresc Build()
		{
			BuildAndFillParameters();
			return base.Build();
		}
	}
}
