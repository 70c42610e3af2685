/*
 * Entry stage for adding KM amounts. Every method moves to the after-first-amount stage, either
 * directly for flat PLN amounts or through a nested amount builder whose parent is that stage.
 */
using Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using System;

namespace Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;

public interface INaleznosciKMBuilder<out TParentBuilder>
{
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>> AddNaleznoscGlowna();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>> AddOdsetkiDo();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>> AddDalszeOdsetki(DateTime dataPismaPlusDzien);
    INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztyProcesu(decimal kwotaPLN);
    INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztyZastepstwaProcesowego(decimal kwotaPLN);
    /// <summary>
    /// Takes the fee and its VAT as two separate PLN amounts.
    /// </summary>
    INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddOplataEgzekucyjna(decimal kwotaPLN, decimal vatPLN);
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMBuilderAfterFirstKwota<TParentBuilder>> AddKosztyZastepstwaWEgzekucji();
    INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddWydatkiGotowkowe(decimal kwotaPLN);
    INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(decimal kwotaPLN);
    /// <summary>
    /// Overload that takes the amount as a getter plus a condition delegate instead of a fixed
    /// decimal; when either is invoked is left to the implementation.
    /// </summary>
    INaleznosciKMBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(Func<decimal> kwotaPLNGetter, Func<bool> condition);
}
