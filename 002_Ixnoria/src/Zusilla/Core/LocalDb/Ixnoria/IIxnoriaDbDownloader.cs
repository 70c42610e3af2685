/*
 * The read side of the local store. It returns PDF models, odpowiedzi, rachunki, pliki niebedace
 * odpowiedzia and nierozpoznane pliki, each either in full or filtered by a date range. It also
 * has a few targeted queries, such as lookup by Guid or by sygnatura.
 */
using Ixnoria.Zusilla.Models.Pdf.Extraction;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.LocalDb.Ixnoria
{
    public interface IIxnoriaDbDownloader
    {
        Task<IPdfModel[]> GetPlikiPdfAllAsync();
        /// <summary>
        /// Both bounds are nullable DateTime values, so either can be passed as null; every ByDate
        /// query shares this signature.
        /// </summary>
        Task<IPdfModel[]> GetPlikiPdfByDateAsync(DateTime? startDate, DateTime? endDate);
        /// <summary>
        /// Returns a single model for one Guid, not an array like the other queries.
        /// </summary>
        Task<IPdfModel> GetPlikiPdfByGuidAsync(Guid id);
        Task<IProcessedOdpowiedz[]> GetOdpowiedziZusAllAsync();
        Task<IProcessedOdpowiedz[]> GetOdpowiedziZusByDateAsync(DateTime? startDate, DateTime? endDate);
        Task<IProcessedOdpowiedz[]> GetOdpowiedziZusBySygnaturaZusAsync(string sygnaturaZUS);

        /// <summary>
        /// Pobiera liste odpowiedzi ZUS, dla których nie uzupełniono wielu wielu trzecioosobowych
        /// </summary>
        /// <param name="includeThirdPartyIdentifiers">Czy wynikowa lista nie ma zawierać takich odpowiedzi,
        /// dla których istnieją identyfikatory wielu trzecioosobowych</param>
        Task<IProcessedOdpowiedz[]> GetOdpowiedziWithoutFixedTrzeciodluznicy(bool includeThirdPartyIdentifiers);
        Task<IProcessedRachunek[]> GetRachunkiZusAllAsync();
        Task<IProcessedRachunek[]> GetRachunkiZusByDateAsync(DateTime? startDate, DateTime? endDate);
        /// <summary>
        /// GetRachunkiWithoutOdpowiedziAsync and GetRachunkiNieoplaconeAsync narrow the rachunki
        /// set by state instead of by dates.
        /// </summary>
        Task<IProcessedRachunek[]> GetRachunkiWithoutOdpowiedziAsync();
        Task<IProcessedRachunek[]> GetRachunkiNieoplaconeAsync();
        Task<IProcessedPlikNiebedacyOdpowiedzia[]> GetPlikiZusNiebedaceOdpowiedziaAllAsync();
        Task<IProcessedPlikNiebedacyOdpowiedzia[]> GetPlikiZusNiebedaceOdpowiedziaByDateAsync(DateTime? startDate, DateTime? endDate);
        Task<INierozpoznanaOdpowiedz[]> GetNierozpoznanePlikiZusAllAsync();
        Task<INierozpoznanaOdpowiedz[]> GetNierozpoznanePlikiZusByDateAsync(DateTime? startDate, DateTime? endDate);
    }
}
