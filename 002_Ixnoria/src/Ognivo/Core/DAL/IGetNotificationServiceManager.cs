using System;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.DAL {
    /// <summary>
    /// Manager operacji na usłudze służącej do pobierania notyfikacji/pism z Ogniwa.
    /// </summary>
    public interface IGetNotificationServiceManager {
        /// <summary>
        /// Pobiera notyfikacji/pismo dostępne do ściągnięcia
        /// </summary>
        Task<OgnivoNotification> GetNotificationAsync(Guid idPisma);
        /// <summary>
        /// Pobiera notyfikacji/pismo dostępne do ściągnięcia
        /// </summary>
        Task<OgnivoNotification> GetNotificationAsync(string idPisma);
        /// <summary>
        /// Pobiera notyfikacji/pismo dostępne do ściągnięcia
        /// </summary>
        Task<OgnivoNotification> GetNotificationAsync(long idKomunikatu);
    }
}
