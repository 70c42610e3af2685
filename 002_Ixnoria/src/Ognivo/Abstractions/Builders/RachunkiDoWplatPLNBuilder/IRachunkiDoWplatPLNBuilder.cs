/*
 * Single-stage builder for PLN accounts. The add returns this builder, so calls can repeat before
 * leaving via IOgnivoEntityBuilder.
 */
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.Ognivo.Abstractions.Builders.RachunkiDoWplatPLNBuilder;


public interface IRachunkiDoWplatPLNBuilder<out TParentBuidler> : IOgnivoEntityBuilder<TParentBuidler>
{
    IRachunkiDoWplatPLNBuilder<TParentBuidler> AddRequiredDaneRachunkuPLN(string nrRachunku, string? nazwaBanku = null);
}
