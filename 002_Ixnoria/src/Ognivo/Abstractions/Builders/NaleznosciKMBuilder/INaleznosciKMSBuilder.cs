/*
 * Entry stage for KMS amounts, shaped like the KM builder but with a different set of items. Each
 * method leads to the after-first-amount stage, either directly or through a nested amount
 * builder.
 */
using Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using System;

namespace Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMBuilder;

public interface INaleznosciKMSBuilder<out TParentBuilder>
{
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddGrzywny();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddKaryPieniezne();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddOplatyIKosztyPostepowania();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddKosztyPoprzedniejEgzekucji();
    INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddOplataEgzekucyjna(decimal kwotaPLN, decimal vatPLN);
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder>> AddKosztyZastepstwaWEgzekucji();
    INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddWydatkiGotowkowe(decimal kwotaPLN);
    INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(decimal kwotaPLN);
    /// <summary>
    /// Amount and condition arrive as delegates rather than values, so they are read only when an
    /// implementation calls them.
    /// </summary>
    INaleznosciKMSBuilderAfterFirstKwota<TParentBuilder> AddKosztPrzelewu(Func<decimal> kwotaPLNGetter, Func<bool> condition);
}
