using System;

namespace Ixnoria.Overlord {
    /// <summary>
    /// Holds the notification data that is stored together with a sent seizure letter.
    /// </summary>
    public interface IInsertEzajecieNotyfikacjaInputDto {
        /// <summary>
        /// Data przeczytania notyfikacji
        /// </summary>
        DateTime DataNotyfikacji {
            get;
        }
        /// <summary>
        /// Id notyfikacji z Ogniwa
        /// </summary>
        long IdNotyfikacji {
            get;
        }
        /// <summary>
        /// 1 notyfukacja o nowym komunikacie dostarczonym do Ciebie jako adresata lub notyfikacja o postępie w dostarczeniu komunikatu wysłanego przez Ciebie jako nadawcę
        /// 2 notyfikacja o publikacji nowej wersji istniejącej już specyfikacji technicznej i logicznej (kanału) w Środowisku OGNIWO
        /// 3 notyfikacja o publikacji nowej, wcześniej nieistniejącej specyfikacji technicznej i logicznej (kanału) w Środowisku OGNIWO
        /// 4 notyfikacja o unieważnieniu istniejącej wcześniej wersji specyfikacji technicznej i logicznej (kanału) w Środowisku OGNIWO
        /// </summary>
        int TypNotyfikacji {
            // Only the values 1 to 4 listed above are described, and only type 1 concerns
            // individual messages, whereas the others concern channel specifications.
            get;
        }
        /// <summary>
        /// Opis notyfikacji z Ognivo
        /// </summary>
        string DescriptionNotyfikacji {
            get;
        }
    }
}
