// ReSharper disable MissingCommentHeader

using System;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;

/// <summary>
/// Tworzy rezerwację licencji oraz przeprowadza z jej zastosowaniem wybraną czynność i zwraca wynik
/// Jest to zestaw informacji wymaganych dla jednej requestowanej operacji.
/// Używane do optymalizacji, bo można wykonać tylko jeden kumulowany request na wiele czynności.
/// Koniec końców operacje są i tak wykonywane sekwencyjnie, nie wykorzystywane są potencjalne możliwości multithreadingu ze względu na tworzenie zbyt dużej liczby rezerwacji
/// przez co zgłaszane były zbyt wysokie poziomy kolejek wysyłek i wiadomości w SQL.
/// </summary>
[Serializable]
public class MakeReservationForLicensedCzynnoscSlimDto
{
    public Guid RodzajCzynnosci { get; set; }
    public Guid RequestingSoftware { get; set; }
    public bool RequestIgnoringLimitIfLicenseIsFull { get; set; }
    /// <summary>
    /// Compressed form of the requested identifiers; it stays null unless set.
    /// </summary>
    public string RequestedIdentifiersCompressed { get; set; }

    public MakeReservationForLicensedCzynnoscSlimDto()
    {
        RodzajCzynnosci = Guid.Empty;
        RequestingSoftware = Guid.Empty;
        // Defaults to true, matching the non-slim request, so an omitted flag asks to ignore a
        // full licence limit.
        RequestIgnoringLimitIfLicenseIsFull = true;
    }
}
