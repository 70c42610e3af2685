/*
 * Attribute pairing an EKRZRestructuringCategory with an optional EKRZDebtorStatus, both read-only
 * after construction.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public class KRZRestructuringMetadataAttribute : Attribute
    {
        private readonly EKRZRestructuringCategory category;
        private readonly EKRZDebtorStatus? debtorStatus;

        public EKRZRestructuringCategory Category => category;
        public EKRZDebtorStatus? DebtorStatus => debtorStatus;

        /// <summary>
        /// An attribute parameter cannot be a nullable enum, so this overload stands in for an
        /// omitted status: [KRZRestructuringMetadata(c)] gives DebtorStatus null.
        /// </summary>
        public KRZRestructuringMetadataAttribute(EKRZRestructuringCategory category)
        {
            this.category = category;
            this.debtorStatus = null;
        }

        public KRZRestructuringMetadataAttribute(EKRZRestructuringCategory category, EKRZDebtorStatus debtorStatus)
        {
            this.category = category;
            this.debtorStatus = debtorStatus;
        }
    }
}
