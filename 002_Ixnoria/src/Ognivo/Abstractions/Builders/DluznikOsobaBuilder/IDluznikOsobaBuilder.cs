/*
 * Declares AddRequiredSimpleData, which takes a sequence of imie values and one nazwisko, followed
 * by AddIdentyfikatoryKomornicze, which opens an IIdentyfikatoryBuilder typed with the
 * after-identifiers step as its parent.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;

using System.Collections.Generic;
using IdentyfikatoryBuilder;

public interface IDluznikOsobaBuilder<out TParentBuilder> { IDluznikOsobaBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(IEnumerable<string> imie, string nazwisko); }

public interface IDluznikOsobaBuilderAfterRequiredSimpleData<out TParentBuilder> : IDluznikOsobaBuilder<TParentBuilder>
{
	IIdentyfikatoryBuilder<IDluznikOsobaBuilderAfterRequiredIdentyfikatoryKomornicze<TParentBuilder>> AddIdentyfikatoryKomornicze();
}
