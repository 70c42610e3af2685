/*
 * The write side of the local store. Each Insert returns a Result<Guid> carrying an identifier.
 * Each Update takes a Guid first and returns a plain Result, so failures come back as values, not
 * as return codes mixed with data.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.DluznicyInfo;
using Ixnoria.Zusilla.Models.Pdf.Extraction;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.LocalDb.Ixnoria
{
    public interface IIxnoriaDbUploader
    {
        Task<Result<Guid>> InsertPlikiPdfAsync(IPdfModel pdf);
        Task<Result<Guid>> InsertOdpowiedzZusAsync(IProcessedOdpowiedz model);
        Task<Result<Guid>> InsertRachunekZusAsync(IProcessedRachunek model);
        Task<Result<Guid>> InsertPlikNiebedacyOdpowiedziaZusAsync(IProcessedPlikNiebedacyOdpowiedzia model);
        Task<Result<Guid>> InsertNierozpoznanyPlikZusAsync(INierozpoznanaOdpowiedz model);

        Task<Result> UpdateNierozpoznanyPlikZusAsync(Guid id, string sygnaturaSprawy, string nazwaDluznika, DateTime dataPisma);
        /// <summary>
        /// Links two records by their Guids, a rachunek to an odpowiedz.
        /// </summary>
        Task<Result> UpdateRachunekBindToOdpowiedzAsync(Guid rachunekId, Guid odpowiedzId);
        Task<Result> UpdateProcessedPdfUserMarkerAsync(Guid processedPdfGuid, bool isMarked);
        Task<Result> UpdateRachunekBindToDluznikAsync(Guid rachunekId, IDluznikSimpleInfo dluznik);
        /// <summary>
        /// Marks the rachunek as paid and records the third-party idKsiegiPienieznej int with it.
        /// </summary>
        Task<Result> UpdateRachunekMarkAsOplacony(Guid rachunekId, int idKsiegiPienieznejThirdParty);
        /// <summary>
        /// trzeciodluznicyFixed defaults to true, so a call with only the id marks the
        /// trzeciodluznicy as fixed; false has to be passed explicitly.
        /// </summary>
        Task<Result> UpdateOdpowiedzZusMarkTrzeciodluznicyAsFixed(Guid odpowiedzId, bool trzeciodluznicyFixed = true);
    }
}
