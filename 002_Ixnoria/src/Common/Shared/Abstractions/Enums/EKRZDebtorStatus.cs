/*
 * Debtor status with NeverChecked at zero; the bankruptcy subcategory tags use only OK, Bankruptcy
 * and FinalBankruptcy.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums;

public enum EKRZDebtorStatus
{
    NeverChecked = 0,
    OK = 1,
    Restructuring = 2,
    FinalRestructuring = 3,
    Bankruptcy = 4,
    FinalBankruptcy = 5,
}
