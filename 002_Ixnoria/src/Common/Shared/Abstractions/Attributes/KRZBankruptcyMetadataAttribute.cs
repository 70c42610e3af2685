/*
 * Attribute pairing an EKRZBankruptcyCategory with an optional EKRZDebtorStatus, both read-only
 * after construction.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public class KRZBankruptcyMetadataAttribute : Attribute
    {
        private readonly EKRZBankruptcyCategory category;
        private readonly EKRZDebtorStatus? debtorStatus;

        public EKRZBankruptcyCategory Category => category;
        public EKRZDebtorStatus? DebtorStatus => debtorStatus;

        /// <summary>
        /// Two constructors stand in for an optional argument, since an attribute parameter cannot
        /// be a nullable enum; this one leaves DebtorStatus null.
        /// </summary>
        public KRZBankruptcyMetadataAttribute(EKRZBankruptcyCategory category)
        {
            this.category = category;
            this.debtorStatus = null;
        }

        public KRZBankruptcyMetadataAttribute(EKRZBankruptcyCategory category, EKRZDebtorStatus debtorStatus)
        {
            this.category = category;
            this.debtorStatus = debtorStatus;
        }
    }
}
