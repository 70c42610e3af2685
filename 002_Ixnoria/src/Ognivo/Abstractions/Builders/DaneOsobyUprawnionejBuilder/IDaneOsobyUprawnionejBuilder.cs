/*
 * Entry step: AddRequiredSimpleData with imie and nazwisko opens the next step.
 */
namespace Ixnoria.Ognivo.Abstractions.Builders.DaneOsobyUprawnionejBuilder;

using IdentyfikatoryBuilder;

public interface IDaneOsobyUprawnionejBuilder<out TParentBuilder>
{
    IDaneOsobyUprawnionejBuilderAfterRequiredSimpleData<TParentBuilder> AddRequiredSimpleData(string imie, string nazwisko);
}
