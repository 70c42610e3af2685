/*
 * Assembles a Pismo5109Tresc step by step. Each Add method records a value or starts a
 * sub-builder, and its return type is the next stage interface. The chain therefore runs header,
 * case marking, sender, addressee, creditors, enforcement titles, ParametryUchylenia, Stopka and
 * then the finalizer. Sub-builders are started with this builder as parent and are kept in fields
 * or queues. Nothing they produce is read until Build, which turns them into values and registers
 * them as named parameters; OgnivoEntityBuilder then creates the result.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5109;

using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Common.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Tresc;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.DaneBankuBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.ParametryUchyleniaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.WierzycielOsobaBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneAdresata;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.InneElementy;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.NaglowekPisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.ParametryUchylenia;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Wierzyciele;
using System;
using System.Collections.Concurrent;
using System.Linq;

internal sealed class Pismo5109TrescBuilder<TParentBuilder> : OgnivoEntityBuilder<Pismo5109Tresc, TParentBuilder>,
    IPismo5109TrescBuilder<TParentBuilder>,
    IPismo5109TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>,
    IPismo5109TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder>,
    IPismo5109TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>,
    IPismo5109TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>,
    IPismo5109TrescBuilderAfterWierzycieleBeforeTytulyWykonawcze<TParentBuilder>,
    IPismoWithTytulWykonawczyBuilder<IPismo5109TrescBuilderAfterTytulyWykonawczeBeforeParametryUchylenia<TParentBuilder>>,
    IPismo5109TrescBuilderAfterTytulyWykonawczeBeforeParametryUchylenia<TParentBuilder>,
    IPismo5109TrescBuilderAfterParametryUchyleniaBeforeStopka<TParentBuilder>,
    IPismo5109TrescBuilderFinalizerAfterStopka<TParentBuilder>,
    IOgnivoEntityBuilder<TParentBuilder>
{
    /// <summary>
    /// Creditors are queued as their builders' Build delegates rather than as built objects.
    /// Details set on a creditor after AddWierzycielOsoba or AddWierzycielInstytucja returns are
    /// therefore still included, and the queue keeps the order of the calls.
    /// </summary>
    private ConcurrentQueue<Func<WierzycielBase>> _wierzycieleBuilders;
    private ConcurrentQueue<TytulWykonawczyBase> _tytulyWykonawcze;
    private ParametryUchyleniaBuilder<Pismo5109TrescBuilder<TParentBuilder>> _parametryUchyleniaBuilder;

    private DaneKomornikaBuilder<Pismo5109TrescBuilder<TParentBuilder>> _daneNadawcyBuilder;
    private DaneBankuBuilder<Pismo5109TrescBuilder<TParentBuilder>> _daneAdresataBuilder;

    #region Providers

    /// <summary>
    /// These are settable factories for the sender and addressee sub-builders. The defaults set in
    /// the constructor start a fresh builder parented to this one. A replacement must be assigned
    /// before the matching Add method runs, because that is when the factory is called.
    /// </summary>
    public Func<DaneKomornikaBuilder<Pismo5109TrescBuilder<TParentBuilder>>> DaneNadawcyBuilderProvider { get; set; }

    public Func<DaneBankuBuilder<Pismo5109TrescBuilder<TParentBuilder>>> DaneAdresataBuilderProvider { get; set; }

    #endregion

    private Pismo5109TrescBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
    {
        _wierzycieleBuilders = new ConcurrentQueue<Func<WierzycielBase>>();
        _tytulyWykonawcze = new ConcurrentQueue<TytulWykonawczyBase>();
        this.DaneNadawcyBuilderProvider = () => DaneKomornikaBuilder<Pismo5109TrescBuilder<TParentBuilder>>.StartBuilding(this);
        this.DaneAdresataBuilderProvider = () => DaneBankuBuilder<Pismo5109TrescBuilder<TParentBuilder>>.StartBuilding(this);
    }

    private void BuildAndFillParameters()
    {
        // nameof drops type arguments, so these keys are "DaneNadawcy" and "DaneAdresata". Build
        // throws if AddDaneNadawcyKomornika, AddDaneAdresataBanku or AddParametryUchylenia was
        // never called, since the fields those methods set are dereferenced here.
        AddParameter(nameof(DaneNadawcy<DaneKomornika>), new DaneNadawcy<DaneKomornika>(_daneNadawcyBuilder.Build()));
        AddParameter(nameof(DaneAdresata<DaneBanku>), new DaneAdresata<DaneBanku>(_daneAdresataBuilder.Build()));
        // Select is deferred, so the creditor delegates run only when this sequence is enumerated,
        // and they run again on each further enumeration.
        AddParameter(nameof(Pismo5109Tresc.Wierzyciele), _wierzycieleBuilders.Select(x => x()));
        // The title queue itself is registered, holding titles in the order AddTytulWykonawczy was
        // called.
        AddParameter(nameof(Pismo5109Tresc.TytulyWykonawcze), _tytulyWykonawcze);
        AddParameter<ParametryUchylenia>(nameof(ParametryUchylenia), _parametryUchyleniaBuilder.Build());
    }

    /// <summary>
    /// The constructor is private, so this factory is the only way to get a builder.
    /// </summary>
    public static Pismo5109TrescBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) => new(parentBuilder);

    public IPismo5109TrescBuilderAfterNaglowekBeforeOznaczeniePisma<TParentBuilder>
        AddNaglowek(string miejscowosc, DateTime dataSporzadzeniaPisma)
    {
        AddParameter(nameof(Pismo5109Tresc.Naglowek), new NaglowekPisma(miejscowosc, dataSporzadzeniaPisma));
        return this;
    }

    public IPismo5109TrescBuilderAfterOznaczenieBeforeDaneNadawcy<TParentBuilder> AddOznaczeniePismaSygnaturaAkt(string sygnaturaAkt)
    {
        AddParameter(nameof(Pismo5109Tresc.Oznaczenie), new OznaczeniePismaSygnaturaAkt(sygnaturaAkt));
        return this;
    }

    public IDaneKomornikaBuilder<IPismo5109TrescBuilderAfterDaneNadawcyBeforeDaneAdresata<TParentBuilder>> AddDaneNadawcyKomornika()
    {
        // Calling this again replaces the stored sub-builder, and only the last one is built.
        _daneNadawcyBuilder = this.DaneNadawcyBuilderProvider();
        return _daneNadawcyBuilder;
    }

    public IDaneBankuBuilder<IPismo5109TrescBuilderAfterDaneAdresataBeforeWierzyciel<TParentBuilder>> AddDaneAdresataBanku()
    {
        _daneAdresataBuilder = DaneAdresataBuilderProvider();
        return _daneAdresataBuilder;
    }

    public IWierzycielOsobaBuilder<IPismo5109TrescBuilderAfterWierzycieleBeforeTytulyWykonawcze<TParentBuilder>> AddWierzycielOsoba()
    {
        var result = WierzycielOsobaBuilder<Pismo5109TrescBuilder<TParentBuilder>>.StartBuilding(this);
        // result.Build is queued as a delegate bound to this creditor builder and runs in
        // BuildAndFillParameters.
        _wierzycieleBuilders.Enqueue(result.Build);
        return result;
    }

    public IWierzycielInstytucjaBuilder<IPismo5109TrescBuilderAfterWierzycieleBeforeTytulyWykonawcze<TParentBuilder>> AddWierzycielInstytucja()
    {
        var result = WierzycielInstytucjaBuilder<Pismo5109TrescBuilder<TParentBuilder>>.StartBuilding(this);
        _wierzycieleBuilders.Enqueue(result.Build);
        return result;
    }

    public IPismo5109TrescBuilderAfterTytulyWykonawczeBeforeParametryUchylenia<TParentBuilder> AddTytulWykonawczy(
        string nazwaTytulu, DateTime? dataTytulu = null, string sygnaturaAktTytulu = null,
        DateTime? dataKlauzuliWykonalnosci = null)
    {
        // Each call adds one TytulWykonawczy1. Only nazwaTytulu is required, and the other fields
        // stay null when they are omitted.
        _tytulyWykonawcze.Enqueue(new TytulWykonawczy1(nazwaTytulu, dataTytulu, sygnaturaAktTytulu, dataKlauzuliWykonalnosci));

        return this;
    }

    public IParametryUchyleniaBuilder<IPismo5109TrescBuilderAfterParametryUchyleniaBeforeStopka<TParentBuilder>>
        AddParametryUchylenia()
    {
        // Unlike the sender and addressee sub-builders, this one has no provider and cannot be
        // substituted.
        _parametryUchyleniaBuilder = ParametryUchyleniaBuilder<Pismo5109TrescBuilder<TParentBuilder>>.StartBuilding(this);
        return _parametryUchyleniaBuilder;
    }

    public IPismo5109TrescBuilderFinalizerAfterStopka<TParentBuilder> AddStopka(string stanowisko, string imieINazwisko)
    {
        AddParameter(nameof(Stopka), new Stopka(stanowisko, imieINazwisko));
        return this;
    }

    public IPismo5109TrescBuilderFinalizerAfterStopka<TParentBuilder> AddOtherInfo(bool czyObejmujeWkladOszczednosciowy, bool? czyEgzekucjaWynagrodzenia)
    {
        // These two values are added without names, unlike every other value in this builder, each
        // of which is keyed by a member or type name.
        this.AddParameters(new object[] { czyObejmujeWkladOszczednosciowy, czyEgzekucjaWynagrodzenia });
        return this;
    }

    public override Pismo5109Tresc Build()
    {
        // Sub-builder results are registered first so that they are among the parameters when
        // base.Build creates the Pismo5109Tresc.
        BuildAndFillParameters();
        return base.Build();
    }
}
