/*
 * Short-backed codes passed as modificationType to IKKHistoryTransaction. Inne (0) is its default,
 * and no member has the value 7.
 */
namespace Ixnoria.Overlord.DAL.KK.Services.Data
{
    public enum EKkHistoryTypModyfikacji : short
    {
        Inne = 0,
        Roszczenia = 1,
        Ruchomosci = 2,
        Nieruchomosci = 3,
        Czynnosci = 4,
        KsiegaPieniezna = 5,
        Pracownicy = 6,
        KosztyEgzekucji = 8,
    }
}
