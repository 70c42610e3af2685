/*
 * Bundles the per-account and per-Trzeciodluznik outcomes of one command, with AllAdded
 * summarising them.
 */
using System.Collections.Generic;

namespace Ixnoria.Overlord.Abstractions.CompleteTrzeciodluznicyCommand;
public interface ICompleteTrzeciodluznicyResult
{
    /// <summary>
    /// Each element pairs an account number with its ERachunekBankowyResult.
    /// </summary>
    public IReadOnlyCollection<IRachunekBankowyResult> RachunekBankowyResultCollection { get; }
    public IReadOnlyCollection<ITrzeciodluznikResult> TrzeciodluznikResultCollection { get; }
    public bool AllAdded();
}
