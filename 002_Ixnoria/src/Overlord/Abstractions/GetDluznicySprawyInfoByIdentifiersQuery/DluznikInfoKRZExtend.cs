/*
 * Adds an optional KRS string and the EKRZ status and type enums on top of the full DluznikInfo
 * record.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery
{
    [Serializable]
    public class DluznikInfoKRZExtend : DluznikInfo, IDluznikInfoKRZExtend
    {
        public virtual string? KRS { get; set; }
        public EKRZDebtorStatus Status { get; set; }
        public EKRZDebtorType Typ { get; set; }
    }
}
