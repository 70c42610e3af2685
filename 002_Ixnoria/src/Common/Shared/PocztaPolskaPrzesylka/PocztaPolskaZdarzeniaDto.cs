/*
 * Describes one tracking event of a shipment. Its display name and whether it ends tracking are
 * computed from KodZdarzenia on every read, through extension methods on the enum.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.PocztaPolskaPrzesylka;

public class PocztaPolskaZdarzeniaDto 
{
    public DateTime DataZdarzenia { get; set; }

    public EPocztaPolskaZdarzenia KodZdarzenia { get; set; }

    public string NazwaZdarzenia => KodZdarzenia.Description();

    public bool CzyZdarzenieKonczace => KodZdarzenia.IsKonczace();

    public string PrzyczynaZdarzeniaKod { get; set; }

    public string PrzyczynaZdarzeniaNazwa { get; set; }
}
