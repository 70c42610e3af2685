/*
 * Assembles a Pismo5105 through a staged fluent chain. Each Add method stores values with
 * AddParameter and returns this same object typed as the next stage interface, which limits which
 * step a caller can reach next. The sender is fixed at construction. The content comes from a
 * separate child builder obtained in AddTrescPisma, and Build folds that child's result into the
 * parameters before the base builder creates the entity, so AddTrescPisma must run before Build.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5105.Builders;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Komornik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik;
using Uczestnik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Uczestnik;
using System;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5105;

public sealed class Pismo5105Builder<TParentBuilder> : OgnivoEntityBuilder<Pismo5105, TParentBuilder>,
    IPismo5105Builder<TParentBuilder>,
    IPismo5105BuilderAfterNazwaPisma<TParentBuilder>,
    IPismo5105BuilderAfterWysylaneOdbierane<TParentBuilder>,
    IPismo5105BuilderAfterAdresatPisma<TParentBuilder>,
    IPismo5105BuilderFinalizer<TParentBuilder>
{
    /// <summary>
    /// Set only by AddTrescPisma and read by Build, so it stays null until that step runs.
    /// </summary>
    private Pismo5105TrescBuilder<Pismo5105Builder<TParentBuilder>> _trescPismaBuilder;
    /// <summary>
    /// Has no access modifier, so it is private and instances come only from StartBuilding.
    /// </summary>
    Pismo5105Builder(TParentBuilder parentBuilder, string kodOrganuEgzekucyjnego, string kodUzytkownika)
        : base(parentBuilder)
    {
        // The default provider creates a content builder whose parent is this builder, which
        // AddTrescPisma hands out typed with the finalizer stage as its parent.
        TrescPismaBuilderProvider = () => Pismo5105TrescBuilder<Pismo5105Builder<TParentBuilder>>.StartBuilding(this);
        // The sender is always a Komornik built from kodOrganuEgzekucyjnego, paired with
        // kodUzytkownika.
        AddParameter(nameof(Pismo5105.NadawcaPisma), new NadawcaPisma<Komornik>(new Komornik(kodOrganuEgzekucyjnego), kodUzytkownika));
    }
    public static Pismo5105Builder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder, string kodOrganuEgzekucyjnego, string kodUzytkownika)
    {
        return new Pismo5105Builder<TParentBuilder>(parentBuilder, kodOrganuEgzekucyjnego, kodUzytkownika);
    }

    /// <summary>
    /// Internal and settable, so code in the same assembly can replace how the content builder is
    /// made; AddTrescPisma invokes it on every call.
    /// </summary>
    internal Func<Pismo5105TrescBuilder<Pismo5105Builder<TParentBuilder>>> TrescPismaBuilderProvider { get; set; }

    /// <summary>
    /// Stores no parameter; it only moves the chain to the next stage.
    /// </summary>
    public IPismo5105BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma()
    {
        return this;
    }
    public IPismo5105BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType)
    {
        AddParameter(nameof(wysylaneOdbieraneType), wysylaneOdbieraneType);
        return this;
    }
    /// <summary>
    /// The EightDigitIdentifier is explicitly converted to string before it is wrapped in a
    /// Uczestnik.
    /// </summary>
    public IPismo5105BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika)
    {
        AddParameter(nameof(Pismo5105.AdresatPisma), new AdresatPisma<Uczestnik>(new Uczestnik((string)kodUczestnika)));
        return this;
    }

    public IPismo5105BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null)
    {
        // A missing idPisma gets a fresh Guid, while a null idPismaPowiazanego is stored as null.
        AddParameter(nameof(Pismo5105.IdPisma), idPisma is not null ? idPisma.Value : Guid.NewGuid());
        AddParameter(nameof(Pismo5105.IdPismaPowiazanego), idPismaPowiazanego);
        return this;
    }

    public IPismo5105TrescBuilder<IPismo5105BuilderFinalizer<TParentBuilder>> AddTrescPisma()
    {
        _trescPismaBuilder = TrescPismaBuilderProvider();
        return _trescPismaBuilder;
    }
    public override Pismo5105 Build()
    {
        // Builds the content first; without a prior AddTrescPisma call the field is null and this
        // line throws.
        AddParameter(nameof(Pismo5105.TrescPisma), _trescPismaBuilder.Build());
        return base.Build();
    }


}
