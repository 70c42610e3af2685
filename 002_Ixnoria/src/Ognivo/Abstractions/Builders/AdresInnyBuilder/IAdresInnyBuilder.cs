/*
 * Declares a builder step for an address whose fields are all optional and null by default;
 * AddOptionalData returns the same step for chaining, and Submit returns the parent builder named
 * by the type parameter.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;

using System.Collections.Generic;
using Base;

public interface IAdresInnyBuilder<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
	IAdresInnyBuilder<TParentBuilder> AddOptionalData(string? miejscowosc = null, string? ulica = null, string? nrDomu = null,
		string? nrMieszkania = null, string? kodPocztowy = null, string? poczta = null, string? kraj = null,
		string? nrSkrytki = null, IEnumerable<string>? innaInformacja = null);
}
