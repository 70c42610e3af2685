/*
 * Poswiadcz, Archiwizuj, Sprawdz and Pobierz operations on ZUS portal documents, keyed by full
 * ids. The two Pobierz...DokumentAsync methods return a PobierzResult, whose EPobierzResult names
 * the stage that failed.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using Ixnoria.Zusilla.Models.Http;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services.Actions
{
    internal interface IZusDokumentyAction
    {
        Task<EResponseResult> PoswiadczAsync(string fullId);
        Task<EResponseResult> ArchiwizujAsync(string fullId);
        Task<(bool isSuccess, int documentsCount)> SprwadzAsync();
        Task<PobierzResult> PobierzFirstDokumentAsync();
        Task<PobierzResult> PobierzSubsequentDokumentAsync(string poswiadczenieFullId = null);
        Task<(EResponseResult reponseResult, DownloadFileResponse response)> PobierzAsync(string fullId);
    }
}
