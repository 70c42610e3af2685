/*
 * Runs the portal filter and can look up a new document full id. The old and new poswiadczenie
 * full ids are exposed as read-only properties.
 */
using Ixnoria.Zusilla.Http.Enums;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services.Actions
{
    internal interface IZusFiltrujAction
    {
        string OldPoswiadczenieFullId { get; }
        string NewPoswiadczenieFullId { get; }

        Task<EResponseResult> FiltrujAsync();
        Task<(EResponseResult reponseResult, string newDokumentFullId)> FiltrujAndFindNewDokumentFullId();
    }
}
