using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;

namespace Ixnoria.Ognivo.Core.Mapping {
    /// <summary>
    /// Provides metadata for a letter, found either from its source type or from a numeric code.
    /// </summary>
    public interface IPismoMetadataProvider {
        /// <summary>
        /// Zwraca informacje o pismie:<br/>
        /// 1) Tag XML (do serializacji)<br/>
        /// 2) Typ pisma źródłowego<br/>
        /// 3) Typ pisma docelowego (input argument dla RPC)
        /// </summary>
        PismoMetadata CreateMetadata<TPismoSource>()
            where TPismoSource : PismoBase;

        /// <summary>
        /// Zwraca informacje o pismie:<br/>
        /// 1) Tag XML (do serializacji)<br/>
        /// 2) Typ pisma źródłowego<br/>
        /// 3) Typ pisma docelowego (input argument dla RPC)
        /// </summary>
        PismoMetadata CreateMetadata(int pismoCode);
    }
}
