using Ixnoria.Ognivo.Abstractions.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Ognivo.Core.DAL {
    /// <summary>
    /// Manager operacji na słowniku adresowym Ogniwo - do pobierania informacji o instytucjach.
    /// </summary>
    public interface IDictionaryServiceManager {
        /// <summary>
        /// Metoda służąca do pobrania informacji o instytucjach na podstawie ich typu (oraz innych filtrów)
        /// </summary>
        /// <param name="institutionType">Polimorficzny typ instytucji</param>
        Task<IEnumerable<IOgnivoInstitution>> ListInstitutionsAsync(EInstitutionType? institutionType);
    }
}
