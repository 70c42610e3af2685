/*
 * Serializable record pairing a claim ID with a percentage from an optional start date; ToString
 * prints a null date as BRAK DATY instead of a short date.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

[Serializable]
public class KKOprocentowaniaIndywidualne
{
    public DateTime? Od_daty { get; set; }
    public int Id_roszczenie { get; set; }
    public decimal Procent { get; set; }

    public override string ToString()
    {
        return string.Format("OD: {0}, ROSZ: {1}, % {2}", Od_daty?.ToShortDateString() ?? "BRAK DATY", Id_roszczenie, Procent);
    }
}
