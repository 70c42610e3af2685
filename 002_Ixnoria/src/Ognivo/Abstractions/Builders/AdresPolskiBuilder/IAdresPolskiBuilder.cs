/*
 * Declares a two-stage address builder: AddRequiredData with miejscowosc, nrDomu and kodPocztowy
 * must come first, because only the interface it returns offers the optional fields and Submit
 * back to the parent.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;

using Base;

public interface IAdresPolskiBuilder<out TParentBuilder>
{
	IAdresPolskiBuilderAfterRequiredData<TParentBuilder> AddRequiredData(string miejscowosc, string nrDomu, string kodPocztowy);
}

public interface IAdresPolskiBuilderAfterRequiredData<out TParentBuilder> : IAdresPolskiBuilder<TParentBuilder>, IOgnivoEntityBuilder<TParentBuilder>
{
	IAdresPolskiBuilderAfterRequiredData<TParentBuilder> AddOptionalData(string? ulica = null, string? nrMieszkania = null, string? poczta = null);
}
