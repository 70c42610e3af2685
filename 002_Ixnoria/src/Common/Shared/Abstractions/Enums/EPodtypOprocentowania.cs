/*
 * Interest subtypes numbered 1 to 12 by declaration order, with NIEWYPELNIONE set to 0.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EPodtypOprocentowania
    {
        Ustawowe = 1,
        Skarbowe,
        Umowne,
        Inne,
        Wlasne,
        Lombardowe,
        Maksymalne,
        LombardoweX4,
        UstawoweZaOpoznienie,
        UstawoweZaOpoznienieWTransakcjachHandlowych,
        UstawoweKapitalowe,
        UstawoweMaksymalneZaOpoznienie,
        /// <summary>
        /// Declared last but valued 0, so it is the default.
        /// </summary>
        NIEWYPELNIONE = 0
    }
}
