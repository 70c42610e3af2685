/*
 * Collects the constructor arguments for AlimentySwiadczeniaBiezace through fluent setters. Each
 * setter wraps a primitive in its value type and records it with AddParameter under the matching
 * property name, and base.Build then creates the entity from those recorded parameters. The
 * combined amount is handled differently: its setter opens a nested builder, and that builder's
 * result is only added as a parameter when Build runs.
 */
using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.AlimentySwiadczeniaBiezaceBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

internal class AlimentySwiadczeniaBiezaceBuilder<TParentBuilder> : OgnivoEntityBuilder<AlimentySwiadczeniaBiezace, TParentBuilder>,
    IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder>
{
    /// <summary>
    /// Stays null until SetLaczniaRataOplataEgzekucyjnaZawierajacaVAT is called, and Build uses
    /// that null to decide whether to add the combined amount at all.
    /// </summary>
    private KwotaZRozbiciemWalutowymBuilder<AlimentySwiadczeniaBiezaceBuilder<TParentBuilder>> _laczniaRataOplataEgzekucyjnaZawierajacaVATBuilder;

    public AlimentySwiadczeniaBiezaceBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
    {

    }

    public IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetMiesiacRokWymagalnosciRaty(int miesiac, int rok)
    {
        AddParameter(nameof(AlimentySwiadczeniaBiezace.MiesiacRokWymagalnosciRaty), new MiesiacRokWymagalnosciRaty(rok, miesiac));
        return this;
    }

    public IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetRataBiezaca(decimal value)
    {
        AddParameter(nameof(AlimentySwiadczeniaBiezace.RataBiezaca), new KwotaWPLN(value));
        return this;
    }

    public IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetOplataEgzekucyjnaOdRatyBiezacej(decimal value)
    {
        AddParameter(nameof(AlimentySwiadczeniaBiezace.OplataEgzekucyjnaOdRatyBiezacej), new KwotaWPLN(value));
        return this;
    }

    /// <summary>
    /// Does not record a parameter itself; it returns a new nested builder whose parent is this
    /// builder, so the caller configures the amount there and then returns here. A second call
    /// replaces the earlier nested builder.
    /// </summary>
    public IKwotaZRozbiciemWalutowymBuilder<IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder>> SetLaczniaRataOplataEgzekucyjnaZawierajacaVAT(decimal value)
    {
        _laczniaRataOplataEgzekucyjnaZawierajacaVATBuilder = KwotaZRozbiciemWalutowymBuilder<AlimentySwiadczeniaBiezaceBuilder<TParentBuilder>>.StartBuilding(this);
        return _laczniaRataOplataEgzekucyjnaZawierajacaVATBuilder;
    }

    public IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetDzienMiesiacaWymagalnosciRatyBiezacej(int day)
    {
        AddParameter(nameof(AlimentySwiadczeniaBiezace.DzienMiesiacaWymagalnosciRatyBiezacej), new DzienMiesiacaWymagalnosciRatyBiezacej(day));
        return this;
    }

    /// <summary>
    /// The nested builder must be added before base.Build so that its result is among the recorded
    /// parameters. If the setter was never called, no parameter is added for that property.
    /// </summary>
    public override AlimentySwiadczeniaBiezace Build()
    {
        if (_laczniaRataOplataEgzekucyjnaZawierajacaVATBuilder != null)
        {
            AddParameter(nameof(AlimentySwiadczeniaBiezace.LaczniaRataOplataEgzekucyjnaZawierajacaVAT), _laczniaRataOplataEgzekucyjnaZawierajacaVATBuilder.Build());
        }
        return base.Build();
    }

}
