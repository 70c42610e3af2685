/*
 * Returns an overall success flag plus every failure as an exception message paired with its
 * IProcessedOdpowiedz.
 */
using Ixnoria.Zusilla.Models.Pdf.Processing;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.Features
{
    public interface ITrzeciodluznicyFixerFeature
    {
        Task<(bool success, (string ExceptionMessage, IProcessedOdpowiedz Odpowiedz)[] errors)> CompleteTrzeciodluznicyAsync();
    }
}
