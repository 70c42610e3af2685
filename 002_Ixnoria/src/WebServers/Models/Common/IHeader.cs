using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.Common
{
    /// <summary>
    /// Interfejs reprezentujący pojedynczy nagłówek żądania HTTP(klucz + wartości)
    /// </summary>
    public interface IHeader
    {
        /// <summary>
        /// Header name; one key may carry several values.
        /// </summary>
        string Key { get; }

        IReadOnlyCollection<string> Values { get; }
    }
}
