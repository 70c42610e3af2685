/*
 * Staged fluent builder for further identifiers. Every method leads to the after-any-data stage,
 * and the two address methods hand back nested builders whose parent is that stage.
 */
using Ixnoria.Ognivo.Abstractions.Builders.AdresInnyBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.AdresPolskiBuilder;
using Ixnoria.Ognivo.Abstractions.Data;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.Ognivo.Abstractions.Builders.InneIdentyfikatoryBuilder;


public interface IInneIdentyfikatoryBuilder<out TParentBuilder>
{
    /// <summary>
    /// All six values default to null, so any subset may be passed.
    /// </summary>
    IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder> AddOptionalSimpleData(string? nrDowodu = null, string? nrPaszportu = null, string? rEGON = null, DateTime? dataUrodzenia = null, string? imieOjca = null, string? imieMatki = null);


    IAdresPolskiBuilder<IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder>> AddOptionalAdresPolski();

    IAdresInnyBuilder<IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder>> AddOptionalAdresInny();

    IInneIdentyfikatoryBuilderAfterAnyData<TParentBuilder> AddOptionalInnyIdentyfikator(string nazwaIdentyfikatora, string oznaczenie);
    
}
