using Ixnoria.Overlord.Abstractions.Identifiers;
using System;

namespace Ixnoria.Overlord {
    /// <summary>
    /// A scan read back with its full contents, so a whole case's worth of these can take a lot of
    /// memory.
    /// </summary>
    public interface IGetSkanTytuluDto {
        /// <summary>
        /// Id skanu w bazie danych
        /// </summary>
        SkanID Id {
            get;
        }
        /// <summary>
        /// Id tytułu do którego obecnie skan jest przypisany w BD
        /// </summary>
        int IdTytulu {
            // This holds the title the scan belongs to right now, so it changes when the scan is
            // moved to another title.
            get;
        }

        /// <summary>
        /// Data doumentu (data nadania paczki, data wpływu, ...)
        /// </summary>
        DateTime DataDokumentu {
            get;
        }
        /// <summary>
        /// Opis doumentu
        /// </summary>
        string Opis {
            get;
        }
        /// <summary>
        /// Nazwa pliku z rozszerzeniem - jeśli chodzi o rozszerzenie to z praktycznego punktu widzenia jest to mało istotne, wystarczyłoby samo wybranie pliku (można poczytać o MimeTypes).
        /// </summary>
        string NazwaPliku {
            // The extension matters little to the data, because the contents sit in Tresc.
            get;
        }
        /// <summary>
        /// Treść dokumentu
        /// </summary>
        byte[] Tresc {
            get;
        }
    }
}
