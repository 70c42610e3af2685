/*
 * Collects debtors. Each add opens a nested person or institution debtor builder that returns to
 * this builder, so the interface allows several before leaving through IOgnivoEntityBuilder.
 */
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikInstytucjaBuilder;
using Ixnoria.Ognivo.Abstractions.Builders.DluznikOsobaBuilder;
using System.Diagnostics.CodeAnalysis;


namespace Ixnoria.Ognivo.Abstractions.Builders.ParametryUchyleniaBuilder;

public interface IParametryUchyleniaBuilder<out TParentBuilder> : IOgnivoEntityBuilder<TParentBuilder>
{
    IDluznikOsobaBuilder<IParametryUchyleniaBuilder<TParentBuilder>> AddDluznikOsoba();
    IDluznikInstytucjaBuilder<IParametryUchyleniaBuilder<TParentBuilder>> AddDluznikInstytucja();
}
