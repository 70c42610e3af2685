using Ixnoria.Ognivo.Abstractions.Configuration;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.DAL {
    /// <summary>
    /// Manager operacji na usłudze służącej do zarządzania konfiguracją połączenia z Ognivo.
    /// </summary>
    public interface IStructureMgmtServiceManager {
        /// <summary>
        /// Służy do ustalenia danych połączenia i statusu poprawności przypisania wybranego systemu wysyłającego do danej roli.
        /// </summary>
        Task<OgnivoConnectionCheckingResult> CheckConnectionAsync();
    }
}
