/*
 * Declares AddNazwa first, then AddNumeryWRejestrach, which opens an INumeryWRejestrachBuilder
 * typed with IDluznikInstytucjaBuilderAfterNumeryWRejestrach as its parent; AddNazwa stays
 * available after the first call.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;

using NumeryWRejestrachBuilder;

public interface IDluznikInstytucjaBuilder<out TParentBuilder> { IDluznikInstytucjaBuilderAfterNazwa<TParentBuilder> AddNazwa(string nazwa); }


public interface IDluznikInstytucjaBuilderAfterNazwa<out TParentBuilder> : IDluznikInstytucjaBuilder<TParentBuilder>
{
	INumeryWRejestrachBuilder<IDluznikInstytucjaBuilderAfterNumeryWRejestrach<TParentBuilder>> AddNumeryWRejestrach();
}
