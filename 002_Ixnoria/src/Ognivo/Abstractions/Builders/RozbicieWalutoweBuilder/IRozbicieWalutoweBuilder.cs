/*
 * Two-stage builder splitting an amount between PLN and a foreign currency. AddRequiredKwoty comes
 * first. After it, extra foreign-currency amounts can be appended one at a time or from a
 * collection.
 */
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;


namespace Ixnoria.Ognivo.Abstractions.Builders.RozbicieWalutoweBuilder;

public interface IRozbicieWalutoweBuilderAfterRequiredData<out TParentBuilder> :
    IRozbicieWalutoweBuilder<TParentBuilder>,
    IOgnivoEntityBuilder<TParentBuilder>
{
    IRozbicieWalutoweBuilderAfterRequiredData<TParentBuilder> AddAdditionalKwotaWalutyObcej(
        decimal kwotaWalutyObcej, string symbolWalutyObcej);

    /// <summary>
    /// The selectors give the amount and the currency symbol for each element of T.
    /// </summary>
    IRozbicieWalutoweBuilderAfterRequiredData<TParentBuilder> AddAdditionalKwotyWalutyObcej<T>(
        IEnumerable<T> collection,
        Func<T, decimal> kwotaWalutyObcejSelector,
        Func<T, string> symbolWalutyObcejSelector);
}
public interface IRozbicieWalutoweBuilder<out TParentBuilder>
{
    IRozbicieWalutoweBuilderAfterRequiredData<TParentBuilder> AddRequiredKwoty(decimal czescWPLN, decimal czescWWalucieObcej,
        string symbolWalutyObcej);
}
