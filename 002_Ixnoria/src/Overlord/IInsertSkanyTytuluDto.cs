using System.Collections.Generic;

namespace Ixnoria.Overlord {
    /// <summary>
    /// One batch of scans added to a single title, all of them sharing the same description.
    /// </summary>
    public interface IInsertSkanyTytuluDto {
        /// <summary>
        /// Id tytułu do którego trzeba dojść - jeśli nie ma tytułu wykonawczego dla wierzyciela w sprawie, należy go utworzyć, a później dodać skany wykazu
        /// </summary>
        int IdTytulu {
            // The title has to exist already, so when the creditor has none in the case it must be
            // created before this batch is inserted.
            get;
        }
        /// <summary>
        /// Opis skanow (np. sciagniete z ognivo + wezwanie z ognivo)
        /// </summary>
        string Opis {
            get;
        }
        /// <summary>
        /// Pliki skanow, które będą dodane
        /// </summary>
        IEnumerable<IPlikSkanuDto> PlikiSkanow {
            get;
        }
    }
}
