/*
 * Assembles a NaleznosciKMP value through a fluent builder. Plain amounts go to AddParameter as
 * soon as their setter runs, wrapped in KwotaWPLN or KwotaPLNiVAT. Itemised amounts instead open a
 * child builder, which is kept in a field and returned to the caller. Each child is created with
 * this builder as its parent, so its fluent chain is typed to resume on INaleznosciKMPBuilder.
 * Build turns every child that was opened into a parameter and then delegates to the base Build.
 */
using System;


using Ixnoria.Ognivo.Abstractions.Builders;
using Ixnoria.Ognivo.Abstractions.Builders.AlimentySwiadczeniaBiezaceBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMPBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

/// <summary>
/// Generic over the parent builder, which is passed to the base constructor, so this builder can
/// itself sit inside a larger fluent chain.
/// </summary>
internal sealed class NaleznosciKMPBuilder<TParentBuilder> : OgnivoEntityBuilder<NaleznosciKMP, TParentBuilder>, INaleznosciKMPBuilder<TParentBuilder>
{
    /// <summary>
    /// Each child builder stays null until its setter runs. Build skips any child that is still
    /// null, so the matching property gets no parameter from this builder.
    /// </summary>
    AlimentySwiadczeniaBiezaceBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _alimentyBiezaceBuilder;
    AlimentySwiadczeniaBiezaceBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _swiadczeniaBiezaceBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _alimentyZalegleBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _swiadczeniaZalegleBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _wyprawkaBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _zTytuluRegresuBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _inneNaleznosciBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _kosztyPoprzedniejEgzekucjiBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _kosztyZastepstwaWEgzekucjiBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _odsetkiDoBuilder;
    KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>? _dalszeOdsetkiBuilder;
    /// <summary>
    /// Assigned in the same call that creates _dalszeOdsetkiBuilder, so it holds a value whenever
    /// that builder is non-null.
    /// </summary>
    DateTime? _dalszeOdsetkiDataPismaPlusDzien;

    public NaleznosciKMPBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
    {
    }

    public IAlimentySwiadczeniaBiezaceBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetAlimentyBiezace()
    {
        // Calling a child setter again replaces the stored child. The earlier child is never
        // built, so only the last chain opened for a field reaches Build.
        _alimentyBiezaceBuilder = new(this);
        return _alimentyBiezaceBuilder;
    }

    public IAlimentySwiadczeniaBiezaceBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetSwiadczeniaBiezace()
    {
        _swiadczeniaBiezaceBuilder = new(this);
        return _swiadczeniaBiezaceBuilder;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetAlimentyZalegle()
    {
        // Amount children come from StartBuilding with this builder as parent. The returned
        // interface lets the caller fill in the amount and then continue on INaleznosciKMPBuilder.
        _alimentyZalegleBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _alimentyZalegleBuilder;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetSwiadczeniaZalegle()
    {
        _swiadczeniaZalegleBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _swiadczeniaZalegleBuilder;
    }
    public INaleznosciKMPBuilder<TParentBuilder> SetZalegloscWobecFunduszuAlimentacyjnego(decimal value)
    {
        // Scalar amounts are recorded at once under a key taken from nameof. Renaming the
        // NaleznosciKMP property therefore keeps the key in step with it.
        AddParameter(nameof(NaleznosciKMP.ZalegloscWobecFunduszuAlimentacyjnego), new KwotaWPLN(value));
        return this;
    }
    public INaleznosciKMPBuilder<TParentBuilder> SetZaleglyFALZUS(decimal value)
    {
        AddParameter(nameof(NaleznosciKMP.ZaleglyFALZUS), new KwotaWPLN(value));
        return this;
    }

    public INaleznosciKMPBuilder<TParentBuilder> SetZaleglaZaliczkaAlimentacyjna(decimal value)
    {
        AddParameter(nameof(NaleznosciKMP.ZaleglaZaliczkaAlimentacyjna), new KwotaWPLN(value));
        return this;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetWyprawka()
    {
        _wyprawkaBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _wyprawkaBuilder;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetZTytuluRegresu()
    {
        _zTytuluRegresuBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _zTytuluRegresuBuilder;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetInneNaleznosci()
    {
        _inneNaleznosciBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _inneNaleznosciBuilder;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetKosztyPoprzedniejEgzekucji()
    {
        _kosztyPoprzedniejEgzekucjiBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _kosztyPoprzedniejEgzekucjiBuilder;
    }
    public INaleznosciKMPBuilder<TParentBuilder> SetOplataEgzekucyjna(decimal kwotaPLN, decimal vatPLN)
    {
        // Both numbers go into a single KwotaPLNiVAT parameter. For example, 100 and 23 become one
        // OplataEgzekucyjna entry holding both the amount and its VAT.
        AddParameter(nameof(NaleznosciKMP.OplataEgzekucyjna), new KwotaPLNiVAT(kwotaPLN, vatPLN));
        return this;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetKosztyZastepstwaWEgzekucji()
    {
        _kosztyZastepstwaWEgzekucjiBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _kosztyZastepstwaWEgzekucjiBuilder;
    }
    public INaleznosciKMPBuilder<TParentBuilder> SetWydatkiGotowkowe(decimal value)
    {
        AddParameter(nameof(NaleznosciKMP.WydatkiGotowkowe), new KwotaWPLN(value));
        return this;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetOdsetkiDo()
    {
        _odsetkiDoBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _odsetkiDoBuilder;
    }
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetDalszeOdsetki(DateTime dataPismaPlusDzien)
    {
        // The date is kept apart from the amount builder, which holds only the amount. Build later
        // pairs the two into a DalszeOdsetki.
        _dalszeOdsetkiDataPismaPlusDzien = dataPismaPlusDzien;
        _dalszeOdsetkiBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMPBuilder<TParentBuilder>>.StartBuilding(this);
        return _dalszeOdsetkiBuilder;
    }
    public INaleznosciKMPBuilder<TParentBuilder> SetKosztPrzelewu(decimal value)
    {
        AddParameter(nameof(NaleznosciKMP.KosztPrzelewu), new KwotaWPLN(value));
        return this;
    }
    public override NaleznosciKMP Build()
    {
        // Children are turned into parameters only here. Any values set on a child after its chain
        // returned, but before this call, are therefore still included.
        if (_alimentyBiezaceBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.AlimentyBiezace), _alimentyBiezaceBuilder.Build());
        if (_swiadczeniaBiezaceBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.SwiadczeniaBiezace), _swiadczeniaBiezaceBuilder.Build());
        if (_alimentyZalegleBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.AlimentyZalegle), _alimentyZalegleBuilder.Build());
        if (_swiadczeniaZalegleBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.SwiadczeniaZalegle), _swiadczeniaZalegleBuilder.Build());
        if (_wyprawkaBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.Wyprawka), _wyprawkaBuilder.Build());
        if (_zTytuluRegresuBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.ZTytuluRegresu), _zTytuluRegresuBuilder.Build());
        if (_inneNaleznosciBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.InneNaleznosci), _inneNaleznosciBuilder.Build());
        if (_kosztyPoprzedniejEgzekucjiBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.KosztyPoprzedniejEgzekucji), _kosztyPoprzedniejEgzekucjiBuilder.Build());
        if (_kosztyZastepstwaWEgzekucjiBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.KosztyZastepstwaWEgzekucji), _kosztyZastepstwaWEgzekucjiBuilder.Build());
        if (_odsetkiDoBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.OdsetkiDo), _odsetkiDoBuilder.Build());
        // The date is read with the null-forgiving operator because SetDalszeOdsetki assigns it in
        // the same call that creates this builder. A non-null builder therefore implies a stored
        // date.
        if (_dalszeOdsetkiBuilder is not null)
            AddParameter(nameof(NaleznosciKMP.DalszeOdsetki), new DalszeOdsetki(_dalszeOdsetkiDataPismaPlusDzien!.Value, _dalszeOdsetkiBuilder.Build()));
        // Delegates only after every opened child has been added through AddParameter, in the same
        // way as the scalar setters add their values.
        return base.Build();
    }
}
