using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.Interfaces
{
    /// <summary>
    /// Downloads files described by view models into a local folder.
    /// </summary>
    public interface IFTPManager
    {
        /// <summary>
        /// Asynchronicznie pobiera plik na dysk
        /// </summary>
        /// <param name="file">Plik do pobrania</param>
        /// <returns>Informacje o pobranym pliku</returns>
        Task<DownloadFileModel> DownloadFileAsync(FileViewModel file, string path);

        /// <summary>
        /// Asynchronicznie pobiera liste plików na dysk
        /// </summary>
        /// <param name="files">Lista plików do pobrania</param>
        /// <returns>Informacje o pobranych pliku</returns>
        Task<List<DownloadFileModel>> DownloadFilesAsync(List<FileViewModel> files, string path);
    }
}
