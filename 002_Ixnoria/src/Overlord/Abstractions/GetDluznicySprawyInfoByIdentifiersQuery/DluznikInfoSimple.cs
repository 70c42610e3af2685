/*
 * Adds the debtor's case list to DluznikInfoBasic and exposes it to the interface through a
 * read-only view.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery
{
    [Serializable]
    public class DluznikInfoSimple : DluznikInfoBasic, IDluznikInfoSimple
    {
        public virtual List<SprawaInfo>? Sprawy { get; set; }
        /// <summary>
        /// The null-conditional makes this view null whenever Sprawy is null; otherwise it wraps
        /// the live list.
        /// </summary>
        IReadOnlyCollection<ISprawaInfo>? IDluznikInfoSimple.Sprawy => Sprawy?.AsReadOnly();
    }
}
