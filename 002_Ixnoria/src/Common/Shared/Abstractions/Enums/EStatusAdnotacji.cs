/*
 * Values are explicit, -2 to 3; the default 0 is Wyslana, not NIEZNANY or Niewyslana.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    public enum EStatusAdnotacji
    {
        NIEZNANY = -2,
        Niewyslana = -1,
        Wyslana = 0,
        Podpisana = 1,
        Anulowana = 2,
        Blad = 3
    }
}
