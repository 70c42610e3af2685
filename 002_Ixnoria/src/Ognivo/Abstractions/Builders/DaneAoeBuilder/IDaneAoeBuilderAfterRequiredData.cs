/*
 * After the required data, optional contact fields can be added and an IAdresPolskiBuilder opened
 * whose Submit returns here; this step can also Submit to the parent.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DaneAoeBuilder;

using AdresPolskiBuilder;
using Base;

public interface IDaneAoeBuilderAfterRequiredData<out TParentBuilder> : IDaneAoeBuilder<TParentBuilder>, IOgnivoEntityBuilder<TParentBuilder>
{
	IDaneAoeBuilderAfterRequiredData<TParentBuilder> AddOptionalData(string? nrTelefonu = null, int? nrFaksu = null);

	IAdresPolskiBuilder<IDaneAoeBuilderAfterRequiredData<TParentBuilder>> AddOptionalAdresPolski();
}
