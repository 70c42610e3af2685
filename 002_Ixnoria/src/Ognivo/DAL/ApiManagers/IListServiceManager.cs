using System.Threading.Tasks;

namespace Ixnoria.Ognivo.DAL.ApiManagers {
    /// <summary>
    /// Manager operacji na usłudze służącej do wyciągania wysłanych do Ogniwo dokumentów.
    /// </summary>
    public interface IListServiceManager {
        /// <summary>
        /// Pobranie wysłanego dokumentu do Ogniwa (wraz z podpisem)
        /// </summary>
        Task<string> GetSentDocumentAsync(long idKomunikatu);
    }
}
