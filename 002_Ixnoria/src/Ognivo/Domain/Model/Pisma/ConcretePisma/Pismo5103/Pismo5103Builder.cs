/*
 * Assembles a Pismo5103 through a fluent chain. Each step records a named parameter on the base
 * OgnivoEntityBuilder and returns the same instance typed as the next step interface, so the
 * compiler allows calls only in the order those interfaces expose. The sender is fixed at
 * construction. The content is delegated to a nested Pismo5103TrescBuilder whose parent is this
 * builder. Build adds that nested result as one more parameter before handing off to the base
 * builder.
 */
using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Komornik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Komornik;
using Uczestnik = Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat.Uczestnik;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5103;

public sealed class Pismo5103Builder<TParentBuilder> :
    OgnivoEntityBuilder<Pismo5103, TParentBuilder>,
    IPismo5103Builder<TParentBuilder>,
    IPismo5103BuilderAfterNazwaPisma<TParentBuilder>,
    IPismo5103BuilderAfterWysylaneOdbierane<TParentBuilder>,
    IPismo5103BuilderAfterAdresatPisma<TParentBuilder>,
    IPismo5103BuilderFinalizer<TParentBuilder>
{
    /// <summary>
    /// Holds the factory for the content builder. The constructor sets a default that starts one
    /// with this builder as parent. Its internal setter lets code in the same assembly replace it
    /// before AddTrescPisma runs.
    /// </summary>
    internal Func<Pismo5103TrescBuilder<Pismo5103Builder<TParentBuilder>>> TrescPismaBuilderProvider { get; set; }

    private Pismo5103TrescBuilder<Pismo5103Builder<TParentBuilder>> _trescPismaBuilder;

    private Pismo5103Builder(TParentBuilder parentBuilder,
        string kodOrganuEgzekucyjnego,
        string kodUzytkownika)
        : base(parentBuilder) {
        TrescPismaBuilderProvider = () => Pismo5103TrescBuilder<Pismo5103Builder<TParentBuilder>>.StartBuilding(this);

        // Sets the sender before any step runs: a Komornik made from kodOrganuEgzekucyjnego,
        // paired with kodUzytkownika.
        this.AddParameter(nameof(Pismo5103.NadawcaPisma), new NadawcaPisma<Komornik>(new Komornik(kodOrganuEgzekucyjnego),
            kodUzytkownika));
    }

    public static Pismo5103Builder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder,
        string kodOrganuEgzekucyjnego,
        string kodUzytkownika) {
        return new Pismo5103Builder<TParentBuilder>(parentBuilder, kodOrganuEgzekucyjnego, kodUzytkownika);
    }

    /// <summary>
    /// Records nothing and only moves the chain to the next step interface.
    /// </summary>
    public IPismo5103BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma() {
        return this;
    }

    public IPismo5103BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(
        EWysylaneOdbierane wysylaneOdbieraneType) {
        this.AddParameter("WysylaneOdbieraneType", wysylaneOdbieraneType);

        return this;
    }

    public IPismo5103BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(
        EightDigitIdentifier kodUczestnika) {
        this.AddParameter("AdresatPisma", new AdresatPisma<Uczestnik>(new Uczestnik((string)kodUczestnika)));

        return this;
    }

    public IPismo5103BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null,
        Guid? idPismaPowiazanego = null) {
        // A null idPisma becomes a fresh Guid, while a null idPismaPowiazanego is stored as null.
        this.AddParameter("idPisma", idPisma ?? Guid.NewGuid());
        this.AddParameter("IdPismaPowiazanego", idPismaPowiazanego);

        return this;
    }

    public IPismo5103TrescBuilder<IPismo5103BuilderFinalizer<TParentBuilder>> AddTrescPisma() {
        // Each call creates a new content builder and replaces any earlier one, so only the last
        // one feeds Build.
        _trescPismaBuilder = this.TrescPismaBuilderProvider();

        return _trescPismaBuilder;
    }

    public override Pismo5103 Build() {
        // Build needs AddTrescPisma to have run, because _trescPismaBuilder is assigned only
        // there.
        this.AddParameter("TrescPisma", _trescPismaBuilder.Build());


        return base.Build();
    }
}
