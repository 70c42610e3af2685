/*
 * The result of a whole run: a completion flag, a RichEnum error and the per-document results. It
 * also holds the Rachunek binding outcome, plus the Trzeciodluznicy fixer outcome as a bool.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.Features.RachunekZusToDluznikBinding;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
    public interface IDocManagementFeatureResultCollection
    {
        bool ProcessingCompleted { get; }
        RichEnum Error { get; }
        IReadOnlyCollection<IDocManagementFeatureResult> Results { get; }
        IRachunekZusToDluznikBindingFeatureResult RachunekZusToDluznikBindingFeatureResult { get; }
        bool TrzeciodluznicyFixerFeatureResult { get; }
    }
}
