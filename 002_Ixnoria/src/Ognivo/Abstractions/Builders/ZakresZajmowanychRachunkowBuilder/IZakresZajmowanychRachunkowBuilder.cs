/*
 * Builder that lists PLN accounts one call at a time. Each add returns this builder until the
 * caller leaves via IOgnivoEntityBuilder.
 */
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using System.Diagnostics.CodeAnalysis;



namespace Ixnoria.Ognivo.Abstractions.Builders.ZakresZajmowanychRachunkowBuilder;

public interface IZakresZajmowanychRachunkowBuilder<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
    IZakresZajmowanychRachunkowBuilder<TParentBuilder> AddSpecificRachunekPLN(string nrRachunku, string? nazwaBanku = null);
}
