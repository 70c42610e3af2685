/*
 * Declares a builder that starts with AddRequiredSimpleData taking imie, nazwisko and
 * stanowiskoSluzbowe. The next step offers an optional pesel, an optional address through
 * IAdresPolskiBuilder or IAdresInnyBuilder that returns to that same step on Submit, and Submit to
 * the parent. It does not inherit the first step, so AddRequiredSimpleData is not offered again.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DaneOsobyOdpowiedzialnejBuilder;

using AdresPolskiBuilder;
using AdresInnyBuilder;
using Base;

public interface IDaneOsobyOdpowiedzialnejBuilder<out TParentBuilder> { IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(string imie, string nazwisko, string stanowiskoSluzbowe); }

public interface IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
	IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder> AddOptionalSimpleData(string? pesel = null);
	IAdresPolskiBuilder<IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder>> AddOptionalAdresPolski();
	IAdresInnyBuilder<IDaneOsobyOdpowiedzialnejBuilderAfterRequiredSimpleData<TParentBuilder>> AddOptionalAdresInny();
}
