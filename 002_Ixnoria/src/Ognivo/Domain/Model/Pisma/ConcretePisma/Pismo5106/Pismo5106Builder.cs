/*
 * Assembles a Pismo5106 through a staged fluent chain in which each step returns this same
 * instance typed as the next stage interface, so a caller sees only the methods allowed at that
 * point. Values are gathered with AddParameter under the matching Pismo5106 property names,
 * starting with the sender set in the constructor. The content is built by a nested content
 * builder whose parent is this builder, and Build folds that content in before the base class
 * produces the letter.
 */
using System;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Komornik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik;
using Uczestnik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Uczestnik;
using Ixnoria.Common.Shared.DataContainers;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5106;

#pragma warning disable CS0067 // Event is never used
public sealed class Pismo5106Builder<TParentBuilder> : OgnivoEntityBuilder<Pismo5106, TParentBuilder>,
    IPismo5106Builder<TParentBuilder>,
    IPismo5106BuilderAfterNazwaPisma<TParentBuilder>,
    IPismo5106BuilderAfterWysylaneOdbierane<TParentBuilder>,
    IPismo5106BuilderAfterAdresatPisma<TParentBuilder>,
    IPismo5106BuilderFinalizer<TParentBuilder>
#pragma warning restore CS0067 // Event is never used
{
    /// <summary>
    /// Stays null until AddTrescPisma runs, and Build dereferences it, so AddTrescPisma must be
    /// called before Build.
    /// </summary>
    private Pismo5106TrescBuilder<Pismo5106Builder<TParentBuilder>> _trescPismaBuilder;

    /// <summary>
    /// The sender is fixed at construction: a Komornik made from kodOrganuEgzekucyjnego, paired
    /// with kodUzytkownika and stored as NadawcaPisma.
    /// </summary>
    private Pismo5106Builder(TParentBuilder parentBuilder,

        string kodOrganuEgzekucyjnego,
        string kodUzytkownika)
        : base(parentBuilder)
    {
        // The factory passes this builder as the parent, so the content builder's parent type is
        // this class, which AddTrescPisma exposes as the finalizer stage.
        TrescPismaBuilderProvider = () =>
            Pismo5106TrescBuilder<Pismo5106Builder<TParentBuilder>>.StartBuilding(this);
        AddParameter(nameof(Pismo5106.NadawcaPisma), new NadawcaPisma<Komornik>(
            new Komornik(kodOrganuEgzekucyjnego), kodUzytkownika));
    }

    /// <summary>
    /// The constructor is private, so this is the only way to create the builder.
    /// </summary>
    public static Pismo5106Builder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder,
        string kodOrganuEgzekucyjnego,
        string kodUzytkownika) => new(parentBuilder, kodOrganuEgzekucyjnego, kodUzytkownika);

    /// <summary>
    /// The internal setter lets code in this assembly replace the factory, and AddTrescPisma calls
    /// whatever factory is set at that moment.
    /// </summary>
    internal Func<Pismo5106TrescBuilder<Pismo5106Builder<TParentBuilder>>> TrescPismaBuilderProvider { get; set; }

    /// <summary>
    /// Records nothing and only advances the chain to the next stage.
    /// </summary>
    public IPismo5106BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma()
    {
        return this;
    }

    public IPismo5106BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane
        wysylaneOdbieraneType)
    {
        AddParameter(nameof(Pismo5106.WysylaneOdbieraneType), wysylaneOdbieraneType);

        return this;
    }

    public IPismo5106BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(
        EightDigitIdentifier kodUczestnika)
    {
        // The identifier is turned into a string with an explicit cast before it is wrapped in
        // Uczestnik and AdresatPisma.
        AddParameter(nameof(Pismo5106.AdresatPisma), new AdresatPisma<Uczestnik>(new Uczestnik((string)kodUczestnika)));

        return this;
    }

    /// <summary>
    ///     Additional mandatory data to keep with pism.o
    /// </summary>
    /// <param name="idPisma">IdPisma. If none provided, new Guid will be generated</param>
    /// <param name="idPismaPowiazanego">OPTIONAL. If should be linked to another Pismo</param>
    public IPismo5106BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null,
        Guid? idPismaPowiazanego = null)
    {
        // A missing idPisma gets a fresh Guid, so IdPisma is always set once this runs, while
        // IdPismaPowiazanego is stored even when it is null.
        AddParameter(nameof(Pismo5106.IdPisma), idPisma ?? Guid.NewGuid());
        AddParameter(nameof(Pismo5106.IdPismaPowiazanego), idPismaPowiazanego);

        return this;
    }

    public IPismo5106TrescBuilder<IPismo5106BuilderFinalizer<TParentBuilder>> AddTrescPisma()
    {
        // Each call creates a new content builder and replaces the one held, so only the last one
        // contributes to Build.
        _trescPismaBuilder = TrescPismaBuilderProvider();
        return _trescPismaBuilder;
    }

    public override Pismo5106 Build()
    {
        // The content is built only now, so everything set through the content builder up to this
        // point is included.
        AddParameter(nameof(Pismo5106.TrescPisma), _trescPismaBuilder.Build());

        return base.Build();
    }
}
