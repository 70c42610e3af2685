/*
 * The result of binding Rachunek documents to Dluznik records. Errors for the whole run and errors
 * per Rachunek are RichEnum values, alongside HasErrors and IsSuccessfull.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Features.RachunekZusToDluznikBinding
{
    public interface IRachunekZusToDluznikBindingFeatureResult
    {
        bool HasErrors { get; }
        bool IsSuccessfull { get;}
        IReadOnlyCollection<RichEnum> GlobalProcessingErrors { get; }
        IReadOnlyCollection<(IProcessedRachunek rachunek, RichEnum error)> RachunkiProcessingErrors { get; }
    }
}
