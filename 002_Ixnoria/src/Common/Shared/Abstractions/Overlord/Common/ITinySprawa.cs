/*
 * Light case record: type, number, year, letter, signature and two optional dates. Only the id,
 * dates and signature are settable.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface ITinySprawa
{
    public DateTime? DataWniosku_aka_DataWplywu { get; set; }
    public DateTime? DataZakonczenia { get; set; }
    int ID { get; set; }
    string Litera { get; }
    public int Numer { get; }
    public int Rok { get; }
    public ISygnaturaSprawy Sygnatura { get; set; }
    public ETypSprawy Typ { get; }
}
