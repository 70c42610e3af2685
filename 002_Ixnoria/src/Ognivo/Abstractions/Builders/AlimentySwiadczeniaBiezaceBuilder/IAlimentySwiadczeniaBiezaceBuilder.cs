/*
 * Declares a fluent builder whose setters return the same builder for chaining until Submit
 * returns the parent. SetLaczniaRataOplataEgzekucyjnaZawierajacaVAT instead opens a nested
 * IKwotaZRozbiciemWalutowymBuilder typed with this builder as its parent, so that building
 * continues here once the nested step is done.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.AlimentySwiadczeniaBiezaceBuilder;

using Base;
using KwotaZRozbiciemWalutowymBuilder;

public interface IAlimentySwiadczeniaBiezaceBuilder<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
	IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetMiesiacRokWymagalnosciRaty(int miesiac, int rok);

	IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetRataBiezaca(decimal value);

	IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetOplataEgzekucyjnaOdRatyBiezacej(decimal value);

	IKwotaZRozbiciemWalutowymBuilder<IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder>> SetLaczniaRataOplataEgzekucyjnaZawierajacaVAT(decimal value);

	IAlimentySwiadczeniaBiezaceBuilder<TParentBuilder> SetDzienMiesiacaWymagalnosciRatyBiezacej(int day);
}
