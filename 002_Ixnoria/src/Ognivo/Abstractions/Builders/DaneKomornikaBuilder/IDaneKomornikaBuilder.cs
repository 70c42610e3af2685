/*
 * Declares ordered steps: AddRequiredSimpleData with nazwaKancelariiKomorniczej and miejscowosc,
 * then one required address through IAdresPolskiBuilder or IAdresInnyBuilder, each returning
 * IDaneKomornikaBuilderAfterRequiredAdres on Submit.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DaneKomornikaBuilder;

using AdresPolskiBuilder;
using AdresInnyBuilder;

public interface IDaneKomornikaBuilder<out TParentBuilder>{	IDaneKomornikaBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(string nazwaKancelariiKomorniczej, string miejscowosc);}

public interface IDaneKomornikaBuilderAfterRequiredSimpleData<out TParentBuilder> : IDaneKomornikaBuilder<TParentBuilder>
{
	IAdresPolskiBuilder<IDaneKomornikaBuilderAfterRequiredAdres<TParentBuilder>> AddRequiredAdresPolski();
	IAdresInnyBuilder<IDaneKomornikaBuilderAfterRequiredAdres<TParentBuilder>> AddRequiredAdresInny();
}
