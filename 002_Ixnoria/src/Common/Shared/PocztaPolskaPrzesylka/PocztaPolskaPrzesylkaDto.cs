/*
 * Plain container for one Poczta Polska shipment and its tracking events, with no logic of its
 * own. IdUczestnika, MasaPrzesylki and DataNadania may be null, while IdKopertoZwrotki always
 * holds a value.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.PocztaPolskaPrzesylka;

public class PocztaPolskaPrzesylkaDto
{
    public string NazwaAdresata1 { get; set; }

    public string NazwaAdresata2 { get; set; }

    public int? IdUczestnika { get; set; }

    public int IdKopertoZwrotki { get; set; }

    public string NrNadawczy { get; set; }

    public decimal? MasaPrzesylki { get; set; }

    public string RodzajPrzesylki { get; set; }

    public EStatusPrzesylki PrzesylkaStatus { get; set; }

    public DateTime? DataNadania { get; set; }

    public bool CzyZakonczona { get; set; }

    public PocztaPolskaZdarzeniaDto[] Zdarzenia { get; set; }
}
