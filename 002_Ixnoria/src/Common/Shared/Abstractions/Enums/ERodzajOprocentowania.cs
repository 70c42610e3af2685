/*
 * Values are explicit and do not follow declaration order. The default value 0 is Ustawowe, not
 * the first-listed Indywidualne. There are gaps at 6, 7 and 9 to 98, so casting an arbitrary int
 * can give an unnamed value.
 */
using System.ComponentModel;

namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// ENUM z WebAPI klienta.
    /// </summary>
    public enum ERodzajOprocentowania
    {
        [Description("Indywidualne")]
        Indywidualne = 2,
        [Description("Brak oprocentowania")]
        BrakOprocentowania = 8,
        [Description("Ustawowe")]
        Ustawowe = 0,
        [Description("Skarbowe")]
        Skarbowe = 1,
        [Description("Dodatkowe 1")]
        Dodatkowe1 = 3,
        [Description("Dodatkowe 2")]
        Dodatkowe2 = 4,
        [Description("Odsetki NFAŚ")]
        OdsetkiNFAL = 5,
        [Description("Oprocentowanie stałe inne")]
        OprocentowanieStaleInne = 99
    }
}
