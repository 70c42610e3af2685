/*
 * Letter names for 5102, with implicit values 0 and 1. ToString yields the member names with their
 * underscores.
 */
namespace Ixnoria.Ognivo.Abstractions.Data
{
    public enum ENazwaPisma5102
    {
        Zawiadomienie_o_aktualnym_stanie_zadluzenia_KM,
        Zawiadomienie_o_aktualnym_stanie_zadluzenia_KM_GKm
    }
}
