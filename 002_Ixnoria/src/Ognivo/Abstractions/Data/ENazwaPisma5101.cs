/*
 * Letter names for 5101. The values are implicit (0 and 1), so reordering the members changes
 * their numbers.
 */
namespace Ixnoria.Ognivo.Abstractions.Data
{
    public enum ENazwaPisma5101
    {
        Zawiadomienie_o_zajeciu_wierzytelnosci_z_rachunku_bankowego_KM,
        Zawiadomienie_o_zajeciu_wierzytelnosci_z_rachunku_bankowego_KM_GKm
    }
}
