/*
 * First stage of a staged fluent builder; both methods lead to the same after-optional-data stage.
 */
using Ixnoria.Ognivo.Abstractions.Builders.InneIdentyfikatoryBuilder;
using Ixnoria.Ognivo.Abstractions.Data;
using System.Diagnostics.CodeAnalysis;


namespace Ixnoria.Ognivo.Abstractions.Builders.IdentyfikatoryBuilder;


public interface IIdentyfikatoryBuilder<out TParentBuilder>
{
    IIdentyfikatoryBuilderAfterOptionalData<TParentBuilder> AddOptionalData(string? nip = null, string? pesel = null);

    /// <summary>
    /// Nests the InneIdentyfikatory builder, whose parent is that after-optional-data stage.
    /// </summary>
    IInneIdentyfikatoryBuilder<IIdentyfikatoryBuilderAfterOptionalData<TParentBuilder>> AddOptionalInneIdentyfikatory();

}
