using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.DAL {
    /// <summary>
    /// Manager operacji na usłudze służącej do wysyłania pism do komornika.
    /// </summary>
    public interface IPutServiceManager {
        /// <summary>
        /// Wysyła XML do komornika w Ogniwie
        /// </summary>
        Task<long> PutMessageAsync(string xmlToSend);
    }
}
