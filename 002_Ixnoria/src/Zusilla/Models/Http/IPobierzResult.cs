/*
 * One Pobierz attempt: the document and poswiadczenie ids, the file and the EPobierzResult.
 * ShouldBeArchived and ArchivingResult are read-only, and MarkAsReadyForArchiving is the
 * interface's one method.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models.ResponseData;

namespace Ixnoria.Zusilla.Models.Http
{
    public interface IPobierzResult
    {
        string DokumentFullId { get; }
        IFile DownloadFile { get; }
        string PoswiadczenieFullId { get; }
        EPobierzResult Result { get; }

        bool ShouldBeArchived { get; }
        EResponseResult ArchivingResult { get; }

        void MarkAsReadyForArchiving();
    }
}
