/*
 * Holds an annotation as the raw strings it was built from and derives typed values from them on
 * every read. Each derived property re-parses its string and gives null when parsing fails, so the
 * settable string properties stay the only stored state.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Common.Shared.ESad;

public class ESadAdnotacja
{
    public ESadAdnotacja(
        string idKlauzuli,
        string idAdnotacji,
        string nazwaKomornika,
        string sygnaturaString,
        string dataCzynnosciString,
        string dataOdnotowaniaString,
        string rodzajCzynnosciString,
        string opis,
        string kwotaString)
    {
        IdKlauzuli = idKlauzuli;
        IdAdnotacji = idAdnotacji;
        NazwaKomornika = nazwaKomornika;
        SygnaturaString = sygnaturaString;
        DataCzynnosciString = dataCzynnosciString;
        DataOdnotowaniaString = dataOdnotowaniaString;
        RodzajCzynnosciString = rodzajCzynnosciString;
        Opis = opis;
        KwotaString = kwotaString;
    }

    public string IdKlauzuli { get; set; }

    public string IdAdnotacji { get; set; }

    public string NazwaKomornika { get; set; }

    public string SygnaturaString { get; set; }

    public string DataCzynnosciString { get; set; }

    public string DataOdnotowaniaString { get; set; }

    public string RodzajCzynnosciString { get; set; }

    public string Opis { get; set; }

    public string KwotaString { get; set; }

    /// <summary>
    /// Parsed anew on each access; an unparseable signature gives null instead of throwing.
    /// </summary>
    public SygnaturaSprawy? Sygnatura => SygnaturaSprawy.TryParseSygnaturaSprawy(SygnaturaString, out var sygnatura) ? sygnatura : null;

    /// <summary>
    /// DateTime.TryParse follows the current culture; null or unparseable text gives null, and
    /// DataOdnotowania below behaves the same way.
    /// </summary>
    public DateTime? DataCzynnosci => DateTime.TryParse(DataCzynnosciString, out var data) ? data : null;

    public DateTime? DataOdnotowania => DateTime.TryParse(DataOdnotowaniaString, out var data) ? data : null;

    /// <summary>
    /// The lowercased text is tested against the phrases in the listed order, and the first phrase
    /// it contains decides the kind, so surrounding words still match. With no match the result is
    /// null. RodzajCzynnosciString must not be null, because ToLower is called on it.
    /// </summary>
    public ERodzajCzynnosciAdnotacji? RodzajCzynnosc => RodzajCzynnosciString.ToLower().Contains("wszczęto postępowanie egzekucyjne")
        ? ERodzajCzynnosciAdnotacji.PodjeciePostepowaniaEgzekucyjnego
        : RodzajCzynnosciString.ToLower().Contains("postępowanie egzekucyjne przekazano")
        ? ERodzajCzynnosciAdnotacji.PrzekazanoSprawe
        : RodzajCzynnosciString.ToLower().Contains("zwrócono wniosek")
        ? ERodzajCzynnosciAdnotacji.ZwrotWniosku
        : RodzajCzynnosciString.ToLower().Contains("koszty egzekucyjne poniesione przez wierzyciela")
        ? ERodzajCzynnosciAdnotacji.KosztyEgzekucyjnePoniesionePrzezWierzyciela
        : RodzajCzynnosciString.ToLower().Contains("umorzono postępowanie egzekucyjne w inny sposób")
        ? ERodzajCzynnosciAdnotacji.UmorzonoWInnySposob
        : RodzajCzynnosciString.ToLower().Contains("umorzono postępowanie egzekucyjne wobec wyegzekwowania")
        ? ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCzesci
        : RodzajCzynnosciString.ToLower().Contains("skierowano dokument do zadłużonego")
        ? ERodzajCzynnosciAdnotacji.UmorzonoPrzezWyegzekwowanieWCalosci
        : null;

    /// <summary>
    /// Falls back to "W trakcie" whenever no known phrase was found.
    /// </summary>
    public string RodzajCzynnoscDesc => RodzajCzynnosc?.Description() ?? "W trakcie";

    /// <summary>
    /// A null KwotaString is replaced by "0" and so gives 0. Text that float.TryParse rejects under
    /// the current culture, such as an empty string, gives null.
    /// </summary>
    public float? Kwota => float.TryParse(KwotaString ?? "0", out var kwota) ? kwota : null;
}
