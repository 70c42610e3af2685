/*
 * Collects per-item outcomes for third-party debtors and bank accounts, and exposes them to the
 * interface as read-only views over the same mutable lists.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand
{
    public class CompleteTrzeciodluznicyResult : ICompleteTrzeciodluznicyResult
    {
        public List<TrzeciodluznikResult> TrzeciodluznikResultCollection { get; set; }
        public List<RachunekBankowyResult> RachunekBankowyResultCollection { get; set; }

        public CompleteTrzeciodluznicyResult()
        {
            TrzeciodluznikResultCollection = new List<TrzeciodluznikResult>();
            RachunekBankowyResultCollection = new List<RachunekBankowyResult>();
        }
        /// <summary>
        /// Returns true only when every entry in both lists reports Added; two empty lists also
        /// return true, because Any finds nothing to reject.
        /// </summary>
        public bool AllAdded()
        {
            return !TrzeciodluznikResultCollection.Any(x => x.Result != ETrzeciodluznikResult.Added)
                && !RachunekBankowyResultCollection.Any(x => x.Result != ERachunekBankowyResult.Added);
        }

        /// <summary>
        /// AsReadOnly wraps the live list rather than copying it, so items added later through the
        /// public List property still show up in this view.
        /// </summary>
        IReadOnlyCollection<ITrzeciodluznikResult> ICompleteTrzeciodluznicyResult.TrzeciodluznikResultCollection => TrzeciodluznikResultCollection.AsReadOnly();

        IReadOnlyCollection<IRachunekBankowyResult> ICompleteTrzeciodluznicyResult.RachunekBankowyResultCollection => RachunekBankowyResultCollection.AsReadOnly();
    }
}
