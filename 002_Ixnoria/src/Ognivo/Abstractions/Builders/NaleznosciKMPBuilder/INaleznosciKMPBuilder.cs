/*
 * Builder for KMP amounts where every setter returns this same builder, so the interface lets
 * items be set in any order. It inherits IOgnivoEntityBuilder for the way back to the parent. Flat
 * values are passed as decimals. The other items open a nested KwotaZRozbiciemWalutowym or
 * AlimentySwiadczeniaBiezace builder whose parent is this builder.
 */
using Ixnoria.Ognivo.Abstractions.Builders.AlimentySwiadczeniaBiezaceBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.KwotaZRozbiciemWalutowymBuilder;
using System;


namespace Ixnoria.Ognivo.Abstractions.Builders.NaleznosciKMPBuilder;


public interface INaleznosciKMPBuilder<out TParentBuilder> : 
    IOgnivoEntityBuilder<TParentBuilder>
{
    /// <summary>
    /// Both current-payment setters share one nested builder type and come back here when it
    /// finishes.
    /// </summary>
    IAlimentySwiadczeniaBiezaceBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetAlimentyBiezace();
    IAlimentySwiadczeniaBiezaceBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetSwiadczeniaBiezace();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetAlimentyZalegle();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetSwiadczeniaZalegle();
    INaleznosciKMPBuilder<TParentBuilder> SetZalegloscWobecFunduszuAlimentacyjnego(decimal value);
    INaleznosciKMPBuilder<TParentBuilder> SetZaleglyFALZUS(decimal value);
    INaleznosciKMPBuilder<TParentBuilder> SetZaleglaZaliczkaAlimentacyjna(decimal value);
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetWyprawka();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetZTytuluRegresu();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetInneNaleznosci();
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetKosztyPoprzedniejEgzekucji();
    /// <summary>
    /// Unlike the other decimal setters, this one takes the amount and its VAT separately.
    /// </summary>
    INaleznosciKMPBuilder<TParentBuilder> SetOplataEgzekucyjna(decimal kwotaPLN, decimal vATPLN);
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetKosztyZastepstwaWEgzekucji();
    INaleznosciKMPBuilder<TParentBuilder> SetWydatkiGotowkowe(decimal value);
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetOdsetkiDo();
    /// <summary>
    /// The only setter with a date argument in addition to the nested amount.
    /// </summary>
    IKwotaZRozbiciemWalutowymBuilder<INaleznosciKMPBuilder<TParentBuilder>> SetDalszeOdsetki(DateTime dataPismaPlusDzien);
    INaleznosciKMPBuilder<TParentBuilder> SetKosztPrzelewu(decimal value);
}
