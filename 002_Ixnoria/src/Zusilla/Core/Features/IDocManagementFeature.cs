using Ixnoria.Zusilla.Models.Features.DocManagement;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.Features
{
    /// <summary>
    /// Processes ZUS PDF documents; IsProcessing reports a run that is in progress.
    /// </summary>
    public interface IDocManagementFeature
    {
        bool IsProcessing { get; }

        /// <summary>
        /// Pobiera listę wszystkich plików PDF w katalogu nowych plików z directory pdf
        /// </summary>
        Task<IDocManagementFeatureResultCollection> ProcessDocumentsAsync();

        /// <summary>
        /// Procesuje pojedynczy plik PDF
        /// </summary>
        Task<bool> ProcessDocumentAsync(IEnumerable<string> filePaths);
    }
}
