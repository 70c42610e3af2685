/*
 * Converts one extracted IPdfModel into an IProcessedPdf, the typed form that later steps consume.
 */
using Ixnoria.Zusilla.Models.Pdf.Extraction;
using Ixnoria.Zusilla.Models.Pdf.Processing;

namespace Ixnoria.Zusilla.Core.Pdf.Processing
{
    public interface IZusPdfProcessingManager
    {
        IProcessedPdf Process(IPdfModel pdfModel);
    }
}
