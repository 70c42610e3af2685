using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.DAL {
    /// <summary>
    /// Manager operacji na usłudze służącej do pobierania odpowiedzi z Ogniwo.
    /// </summary>
    public interface IGetMessageServiceManager {
        /// <summary>
        /// Pobiera ostatnie dostępne odpowiedzi z OGNIWO (pierwszych 100).
        /// </summary>
        /// <param name="dateTimeFrom">Format czasu - UTC "yyyy-MM-dd HH:mm:ss.fff"</param>
        /// <param name="dateTimeTo">Format czasu - UTC "yyyy-MM-dd HH:mm:ss.fff"</param>
        Task<IReadOnlyCollection<ResponseHeader>> GetResponseHeadersAsync(DateTime? dateTimeFrom = default, DateTime? dateTimeTo = default, bool includeUnread = true, bool includeRead = true);
        /// <summary>
        /// Pobiera treść odpowiedzi dla podanej wiadomości
        /// </summary>
        Task<Response> GetResponseAsync(long idKomunikatu);
    }
}
