/*
 * Outcomes 0–6, with three negative variants at 2, 3 and 4 and no result as default.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum ERezultatWeryfikacjiKoduKlauzuli
    {
        BrakRezultatu = 0,
        ZweryfikowanoPozytywnie = 1,
        ZweryfikowanoNegatywnie = 2,
        ZweryfikowanoNegatywnie_NieZnaleziono = 3,
        ZweryfikowanoNegatywnie_SugerowanyKod = 4,
        Dopisano = 5,
        Poprawiono = 6
    }
}
