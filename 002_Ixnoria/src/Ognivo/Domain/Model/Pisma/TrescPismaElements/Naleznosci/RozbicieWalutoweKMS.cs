/*
 * Represents an amount split into a PLN part and foreign-currency parts, and provides a builder
 * that collects those parts. The entity stores the PLN part as Money and the foreign parts as an
 * array. It is valid only when at least one foreign part exists. The builder gathers foreign parts
 * in one ConcurrentBag that is registered as a parameter when the required amounts are added.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Ixnoria.Ognivo.Abstractions.Builders.Base;
using Ixnoria.Ognivo.Abstractions.Builders.RozbicieWalutoweBuilder;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Utils;
using JetBrains.Annotations;
using NodaMoney;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Naleznosci
{
    public sealed class RozbicieWalutowe : OgnivoEntity
    {
        /// <summary>
        /// Set from czescWPLN through ToPLNMoney; CzescWPLN exposes its Amount.
        /// </summary>
        private readonly Money _plnMoney;
        private readonly KwotaWaluta[] _czescWWalucie;

        public RozbicieWalutowe(decimal czescWPLN, [NotNull] IEnumerable<KwotaWaluta> czescWWalucie)
        {
            _plnMoney = czescWPLN.ToPLNMoney();
            _czescWWalucie = czescWWalucie.ToArraySafe();
            ValidateBrutally();
        }

        public decimal CzescWPLN => _plnMoney.Amount;
        public IEnumerable<KwotaWaluta> CzescWWalucie => _czescWWalucie;

        /// <summary>
        /// An empty foreign-currency list fails even when the PLN part is nonzero.
        /// </summary>
        public override bool IsValid()
        {
            return _czescWWalucie.HasElements();
        }
    }

    internal sealed class RozbicieWalutoweBuilder<TParentBuilder>
        : OgnivoEntityBuilder<RozbicieWalutowe, TParentBuilder>,
            IRozbicieWalutoweBuilderAfterRequiredData<TParentBuilder>
    {
        /// <summary>
        /// ConcurrentBag does not keep insertion order, so the order of CzescWWalucie need not
        /// match the order of the Add calls.
        /// </summary>
        private readonly ConcurrentBag<KwotaWaluta> _czescWWalucie;

        private RozbicieWalutoweBuilder(TParentBuilder parentBuilder) : base(parentBuilder)
        {
            _czescWWalucie = new ConcurrentBag<KwotaWaluta>();
        }

        public static RozbicieWalutoweBuilder<TParentBuilder> StartBuilding(TParentBuilder parentBuilder)
        {
            return new RozbicieWalutoweBuilder<TParentBuilder>(parentBuilder);
        }

        public IRozbicieWalutoweBuilderAfterRequiredData<TParentBuilder> AddAdditionalKwotaWalutyObcej(
            decimal kwotaWalutyObcej,
            string symbolWalutyObcej)
        {
            _czescWWalucie.Add(new KwotaWaluta(kwotaWalutyObcej, symbolWalutyObcej));
            return this;
        }

        /// <summary>
        /// Each item is mapped through both selectors and added as one foreign part. An empty
        /// collection adds nothing.
        /// </summary>
        public IRozbicieWalutoweBuilderAfterRequiredData<TParentBuilder>
            AddAdditionalKwotyWalutyObcej<T>(IEnumerable<T> collection, Func<T, decimal> kwotaWalutyObcejSelector, Func<T, string> symbolWalutyObcejSelector)
        {
            foreach (var item in collection)
            {
                AddAdditionalKwotaWalutyObcej(kwotaWalutyObcejSelector(item), symbolWalutyObcejSelector(item));
            }

            return this;
        }

        public IRozbicieWalutoweBuilderAfterRequiredData<TParentBuilder> AddRequiredKwoty(decimal czescWPLN,
            decimal czescWWalucieObcej,
            string symbolWalutyObcej)
        {
            AddParameter(nameof(RozbicieWalutowe.CzescWPLN), czescWPLN);
            // This passes the bag object itself, not a list of its current items. The required
            // foreign amount is added to the same bag right after this call.
            AddParameter(nameof(RozbicieWalutowe.CzescWWalucie), _czescWWalucie);
            _czescWWalucie.Add(new KwotaWaluta(czescWWalucieObcej, symbolWalutyObcej));
            return this;
        }
    }
}
