/*
 * Licensed czynnosc kinds. Each member numbered 1 through 8 carries a fixed Guid attribute, and -1
 * is the fallback member. Changing a Guid changes the identifier tied to that member. A member's
 * name can be renamed while its number and Guid stay the same.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Common;
using Ixnoria.Utils;

namespace Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;

public enum ELicensedCzynnosc
{
    /// <summary>
    /// Fallback value, hidden from display by its attribute, and the only member without a Guid.
    /// </summary>
    [DoNotDisplay]
    NieznanaCzynnoscLicencjonowana = -1,
    [Guid("d3ad8b4c-90e0-42c5-836f-9885195082e5")]
    PostanowienieKonczace = 1,
    [Guid("24cdd361-8b3a-43e0-8970-d83f90519669")]
    DodanieAdnotacji = 2,
    [Guid("754d75fb-f7bd-49d7-8fe6-80e234e8d5a9")]
    SprawdzenieKoduKlauzuli = 3,
    [Guid("5c4b08af-9828-4c66-97a7-136401db0669")]
    ZalozenieSprawy = 4,
    [Guid("97c98898-602a-479b-a651-44211b17f372")]
    Listonosz_wnioskow_do_ZUS = 5,
    [Guid("eafc9923-7d9c-47a0-bfbe-b3778828a61f")]
    Pobieranie_odpowiedzi_z_PUE = 6,
    [Guid("e7649d8b-0fec-4b78-b617-dd0cab754e77")]
    Ogarniacz_majatku_dluznika = 7,
    [Guid("65f3aa8b-0d7c-496c-9353-746f8a1016fe")]
    Platnik_rachunkow_ZUS = 8
}
