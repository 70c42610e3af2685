/*
 * Final step after the address: AddOptionalData takes nrTelefonu, nrFaksu,
 * adresPocztyElektronicznej and adresStronyWWW as optional string sequences, each null by default,
 * and returns the same step; Submit returns the parent.
 */
using System.Collections.Generic;
using Ixnoria.Ognivo.Abstractions.Builders.Base;

namespace Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder
{
	#region IDaneKomornikaBuilderAfterRequiredAdres

	public interface IDaneKomornikaBuilderAfterRequiredAdres<out TParentBuilder>
		: IOgnivoEntityBuilder<TParentBuilder>
	{
		IDaneKomornikaBuilderAfterRequiredAdres<TParentBuilder> AddOptionalData(IEnumerable<string>? nrTelefonu = null,
			IEnumerable<string>? nrFaksu = null, IEnumerable<string>? adresPocztyElektronicznej = null,
			IEnumerable<string>? adresStronyWWW = null);
	}

	#endregion
}
