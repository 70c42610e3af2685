/*
 * Serializable debtor record that extends DluznikInfoSimple, so it carries the names, the ids and
 * the case list, plus three optional identifier strings.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using System;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery
{
    [Serializable]
    public class DluznikInfo : DluznikInfoSimple, IDluznikInfo
    {
        public virtual string? PESEL { get; set; }
        public virtual string? NIP { get; set; }
        public virtual string? REGON { get; set; }
    }
}
