/*
 * Models a set of optional amount entries, from NaleznoscGlowna down to KosztPrzelewu, and a
 * builder that fills them. NaleznosciKM wraps each given entry in Maybe and calls ValidateBrutally
 * at the end of its constructor. IsValid requires at least one entry other than KosztPrzelewu and
 * a positive total. NaleznosciKMBuilder turns plain PLN amounts into entities and parameters
 * immediately. Entries with a currency breakdown instead get nested
 * KwotaZRozbiciemWalutowymBuilder instances, which are built only inside Build; base.Build then
 * creates the entity from the collected parameters.
 */
using System.Linq;

using Optional;

using System;

using Ixnoria.Utils;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci;

public sealed class NaleznosciKM: OgnivoEntity
{ 
    public Maybe<KwotaZRozbiciemWalutowym> NaleznoscGlowna { get; }
    public Maybe<KwotaZRozbiciemWalutowym> OdsetkiDo { get; }
    public Maybe<DalszeOdsetki> DalszeOdsetki { get; }
    public Maybe<KwotaWPLN> KosztyProcesu { get; }
    public Maybe<KwotaWPLN> KosztyZastepstwaProcesowego { get; }
    public Maybe<KwotaPLNiVAT> OplataEgzekucyjna { get; }
    public Maybe<KwotaZRozbiciemWalutowym> KosztyZastepstwaWEgzekucji { get; }
    public Maybe<KwotaWPLN> WydatkiGotowkowe { get; }
    public Maybe<KwotaWPLN> KosztPrzelewu { get; }

    /// <summary>
    /// True when no transfer cost was given or it is not above zero.
    /// </summary>
    public bool KosztPrzekazu =>
        this.KosztPrzelewu.IsEmpty || this.KosztPrzelewu.Value.KwotaPLN <= 0.00m;

    /// <summary>
    /// "Należności w KM" - обгрунтування, пояснює звідки береться ціна, що вказана до оплати
    /// </summary>
    internal NaleznosciKM(
        KwotaZRozbiciemWalutowym?            naleznoscGlowna         = null,
        KwotaZRozbiciemWalutowym?            odsetkiDo               = null,
        DalszeOdsetki?                       dalszeOdsetki           = null,
        KwotaWPLN?                           kosztyProcesu           = null,
        KwotaWPLN?                           kosztyZastepstwaProcesowego = null,
        KwotaPLNiVAT?                        oplataEgzekucyjna       = null,
        KwotaZRozbiciemWalutowym?            kosztyZastepstwaWEgzekucji = null,
        KwotaWPLN?                           wydatkiGotowkowe        = null,
        KwotaWPLN?                           kosztPrzelewu           = null
    )
    {
        this.NaleznoscGlowna         = naleznoscGlowna.ToMaybe();
        this.OdsetkiDo               = odsetkiDo.ToMaybe();
        this.DalszeOdsetki           = dalszeOdsetki.ToMaybe();
        this.KosztyProcesu           = kosztyProcesu.ToMaybe();
        this.KosztyZastepstwaProcesowego = kosztyZastepstwaProcesowego.ToMaybe();
        this.OplataEgzekucyjna       = oplataEgzekucyjna.ToMaybe();
        this.KosztyZastepstwaWEgzekucji = kosztyZastepstwaWEgzekucji.ToMaybe();
        this.WydatkiGotowkowe        = wydatkiGotowkowe.ToMaybe();
        this.KosztPrzelewu           = kosztPrzelewu.ToMaybe();

        // Runs after all nine properties are assigned, so any check it makes sees the complete
        // state.
        this.ValidateBrutally();
    }

    /// <summary>
    /// The total adds, for each present entry, its KwotaPLN plus, where a breakdown exists,
    /// CzescWPLN and the sum of every CzescWWalucie Kwota; OplataEgzekucyjna contributes its amount
    /// plus VATPLN. Any part whose chain yields null counts as 0.00m. For example, NaleznoscGlowna
    /// with KwotaPLN 100, CzescWPLN 40 and one currency Kwota 15 contributes 155. KosztPrzelewu is
    /// never added.
    /// </summary>
    public override bool IsValid()
    {
        // KosztPrzelewu is not among these eight entries, so an instance holding only a transfer
        // cost returns false here.
        if (!(
            this.NaleznoscGlowna.HasValue ||
            this.OdsetkiDo.HasValue ||
            this.DalszeOdsetki.HasValue ||
            this.KosztyProcesu.HasValue ||
            this.KosztyZastepstwaProcesowego.HasValue ||
            this.OplataEgzekucyjna.HasValue ||
            this.KosztyZastepstwaWEgzekucji.HasValue ||
            this.WydatkiGotowkowe.HasValue))
        {
            return false;
        }

        var sum =
            (NaleznoscGlowna.Value?.KwotaPLN ?? 0.00m)
            + (NaleznoscGlowna.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0.00m)
            + (NaleznoscGlowna.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0.00m)
            + (OdsetkiDo.Value?.KwotaPLN ?? 0.00m)
            + (OdsetkiDo.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0.00m)
            + (OdsetkiDo.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0.00m)
            + (this.DalszeOdsetki.Value?.KwotaDziennaOdsetek.KwotaPLN ?? 0.00m)
            + (this.DalszeOdsetki.Value?.KwotaDziennaOdsetek.RozbicieWalutowe.Value?.CzescWPLN ?? 0.00m)
            + (this.DalszeOdsetki.Value?.KwotaDziennaOdsetek.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0.00m)
            + (KosztyProcesu.Value?.KwotaPLN ?? 0.00m)
            + (KosztyZastepstwaProcesowego.Value?.KwotaPLN ?? 0.00m)
            + (OplataEgzekucyjna.Value?.KwotaPLN ?? 0.00m)
            + (OplataEgzekucyjna.Value?.VATPLN ?? 0.00m)
            + (KosztyZastepstwaWEgzekucji.Value?.KwotaPLN ?? 0.00m)
            + (KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWPLN ?? 0.00m)
            + (KosztyZastepstwaWEgzekucji.Value?.RozbicieWalutowe.Value?.CzescWWalucie?.Sum(x => x.Kwota) ?? 0.00m)
            + (WydatkiGotowkowe.Value?.KwotaPLN ?? 0.00m);

        // Negative amounts can offset positive ones: entries of 30 and -50 total -20, which
        // returns false.
        return sum > 0m;
    }
}

/// <summary>
/// Uses two kinds of Add methods. Plain-amount methods create the entity and register the parameter
/// at once and return this. Breakdown-based methods store a nested builder, whose parent is this
/// builder, and return it for the caller to fill. Each nested builder is built only in Build.
/// </summary>
internal sealed class NaleznosciKMBuilder<TParentBuilder>: OgnivoEntityBuilder<NaleznosciKM, TParentBuilder>,
    INaleznosciKMBuilder<TParentBuilder>, INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>
{
    private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>> _naleznoscGlownaBuilder = null;
    private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>> _odsetkiDoBuilder = null;

    private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>> _dalszeOdsetkiBuilder = null;
    /// <summary>
    /// Set together with _dalszeOdsetkiBuilder in AddDalszeOdsetki, so the ! in Build holds
    /// whenever that builder is non-null.
    /// </summary>
    private DateTime? _dalszeOdsetkiDataPismaPlusDzien = null;

    private KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>> _kosztyZastepstwaWEgzekucjiBuilder = null;

    private NaleznosciKMBuilder(TParentBuilder parentBuilder): base(parentBuilder)
    {
    }

    public static NaleznosciKMBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder) => new NaleznosciKMBuilder<TParentBuilder>(parentBuilder);

    /// <summary>
    /// Calling this again replaces the stored nested builder, and only the latest one is built.
    /// </summary>
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>> AddNaleznoscGlowna()
    {
        _naleznoscGlownaBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>>.StartBuilding(this);

        return _naleznoscGlownaBuilder;
    }

    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>> AddOdsetkiDo()
    {
        _odsetkiDoBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>>.StartBuilding(this);

        return _odsetkiDoBuilder;
    }

    /// <summary>
    /// The date is kept separately because DalszeOdsetki combines it with the amount, and that
    /// amount only exists after the nested builder is built.
    /// </summary>
    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>> AddDalszeOdsetki(DateTime dataPismaPlusDzien)
    {
        _dalszeOdsetkiDataPismaPlusDzien = dataPismaPlusDzien;
        _dalszeOdsetkiBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>>.StartBuilding(this);

        return _dalszeOdsetkiBuilder;
    }

    public INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztyProcesu(decimal kwotaPLN)
    {
        // Built eagerly, so KwotaWPLN conversion happens here rather than in Build.
        this.AddParameter(nameof(NaleznosciKM.KosztyProcesu), new KwotaWPLN(kwotaPLN));

        return this;
    }

    public INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztyZastepstwaProcesowego(decimal kwotaPLN)
    {
        this.AddParameter(nameof(NaleznosciKM.KosztyZastepstwaProcesowego), new KwotaWPLN(kwotaPLN));

        return this;
    }

    public INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddOplataEgzekucyjna(decimal kwotaPLN, decimal vatPLN)
    {
        this.AddParameter(nameof(NaleznosciKM.OplataEgzekucyjna), new KwotaPLNiVAT(kwotaPLN, vatPLN));

        return this;
    }

    public IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>>
        AddKosztyZastepstwaWEgzekucji()
    {
        _kosztyZastepstwaWEgzekucjiBuilder = KwotaZRozbiciemWalutowymBuilder<NaleznosciKMBuilder<TParentBuilder>>.StartBuilding(this);

        return _kosztyZastepstwaWEgzekucjiBuilder;
    }

    public INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddWydatkiGotowkowe(decimal kwotaPLN)
    {
        this.AddParameter(nameof(NaleznosciKM.WydatkiGotowkowe), new KwotaWPLN(kwotaPLN));

        return this;
    }

    public INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(decimal kwotaPLN)
    {
        this.AddParameter(nameof(NaleznosciKM.KosztPrzelewu), new KwotaWPLN(kwotaPLN));

        return this;
    }

    /// <summary>
    /// The getter is invoked only when condition returns true, so the amount is not computed
    /// otherwise. The builder is returned unchanged when the condition is false.
    /// </summary>
    public INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(Func<decimal> kwotaPLNGetter, Func<bool> condition)
    {
        if (condition.Invoke())
        {
            this.AddKosztPrzelewu(kwotaPLNGetter.Invoke());
        }

        return this;
    }

    /// <summary>
    /// Nested builders are built here, in field order, and only when the matching Add method was
    /// called. base.Build must come last so their results are already registered as parameters.
    /// </summary>
    public override NaleznosciKM Build()
    {
        if (_naleznoscGlownaBuilder != null)
        {
            this.AddParameter(nameof(NaleznosciKM.NaleznoscGlowna), _naleznoscGlownaBuilder.Build());
        }
        if (_odsetkiDoBuilder != null)
        {
            this.AddParameter(nameof(NaleznosciKM.OdsetkiDo), _odsetkiDoBuilder.Build());
        }

        if (_dalszeOdsetkiBuilder != null)
        {
            // nameof(DalszeOdsetki) yields the same string as the property name DalszeOdsetki.
            this.AddParameter(
                nameof(DalszeOdsetki),
                new DalszeOdsetki(
                    _dalszeOdsetkiDataPismaPlusDzien!.Value,
                    _dalszeOdsetkiBuilder.Build()
                )
            );
        }

        if (_kosztyZastepstwaWEgzekucjiBuilder != null)
        {
            this.AddParameter(nameof(NaleznosciKM.KosztyZastepstwaWEgzekucji), _kosztyZastepstwaWEgzekucjiBuilder.Build());
        }

        return base.Build();
    }
}
