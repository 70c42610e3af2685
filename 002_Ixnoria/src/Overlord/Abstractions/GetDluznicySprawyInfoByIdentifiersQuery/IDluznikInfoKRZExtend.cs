/*
 * Extends IDluznikInfo with a KRS string and KRZ debtor status and type enums.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery;
public interface IDluznikInfoKRZExtend : IDluznikInfo
{
    string KRS { get; }
    EKRZDebtorStatus Status { get; }
    EKRZDebtorType Typ { get; }
}
