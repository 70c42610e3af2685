/*
 * Holds a creditor's cost amounts as separate KosztWierzyciela entries plus two stored totals, and
 * exposes each entry through IKosztyPoniesionePrzezWierzyciela as the interface type. The
 * decorated subclass reads the Kwota of those entries to build display text: a cost formula, a
 * test of the net cost against the advance F, and a cost capped by that advance. No total is
 * computed in this file, so SumaKosztow must be set before the formula strings are read.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

using Newtonsoft.Json;

using System.Globalization;

namespace Ixnoria.Common.Shared.DataContainers;

/// <summary>
/// Properties are virtual with public getters and setters, so Newtonsoft.Json can populate them and
/// subclasses can override them; the explicit interface members below return these same objects
/// typed as IKosztWierzyciela.
/// </summary>
public class KosztyPoniesionePrzezWierzyciela : IKosztyPoniesionePrzezWierzyciela
{
    public virtual KosztWierzyciela A_NaliczoneWydatkiObciazajaceDluznika { get; set; }
    public virtual KosztWierzyciela B_WydatkiSplaconePrzezDluznika { get; set; }
    public virtual KosztWierzyciela C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika { get; set; }
    public virtual KosztWierzyciela C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika { get; set; }
    public virtual KosztWierzyciela C3_ZaliczkaWierzycielaZKtorejSplaconeZostalyWydatki { get; set; }
    public virtual KosztWierzyciela C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki { get; set; }
    public virtual KosztWierzyciela D1_NiesplaconaOplataZaPoszukiwanieMajatku { get; set; }
    public virtual KosztWierzyciela E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego { get; set; }
    public virtual KosztWierzyciela F_ZaliczkaWierzycielaMinusZwrotOdKomornika { get; set; }
    public virtual KosztWierzyciela F1_ZaliczkaWplaconaPrzezWierzyciela { get; set; }
    public virtual KosztWierzyciela F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika { get; set; }
    public virtual KosztWierzyciela D2_NiesplaconaOplataZaOdnalezienieMajatku { get; set; }
    /// <summary>
    /// Stored, not derived from the entries; the formulas print it as their result, so the text
    /// adds up only if it was computed with the same terms.
    /// </summary>
    public virtual decimal SumaKosztow { get; set; }
    public virtual decimal SumaKosztowDoWysokosciWplaconejZaliczki { get; set; }

    /// <summary>
    /// JsonIgnore keeps these interface views out of JSON; each one returns the object held by the
    /// public property of the same name.
    /// </summary>
    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        A_NaliczoneWydatkiObciazajaceDluznika => A_NaliczoneWydatkiObciazajaceDluznika;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        B_WydatkiSplaconePrzezDluznika => B_WydatkiSplaconePrzezDluznika;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika =>
        C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika =>
        C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.C3_ZaliczkaWierzycielaZKtorejSplaconeZostalyWydatki
        => C3_ZaliczkaWierzycielaZKtorejSplaconeZostalyWydatki;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki =>
        C4_ZaliczkaZwroconaWierzycielowiPrzezDluznikaZKtorejZaplaconoWydatki;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        D1_NiesplaconaOplataZaPoszukiwanieMajatku => D1_NiesplaconaOplataZaPoszukiwanieMajatku;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        D2_NiesplaconaOplataZaOdnalezienieMajatku => D2_NiesplaconaOplataZaOdnalezienieMajatku;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego =>
        E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        F_ZaliczkaWierzycielaMinusZwrotOdKomornika => F_ZaliczkaWierzycielaMinusZwrotOdKomornika;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        F1_ZaliczkaWplaconaPrzezWierzyciela => F1_ZaliczkaWplaconaPrzezWierzyciela;

    [JsonIgnore]
    IKosztWierzyciela IKosztyPoniesionePrzezWierzyciela.
        F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika => F2_ZaliczkaZwroconaWierzycielowiPrzezKomornika;
}

/// <summary>
/// Adds read-only text properties that show how the cost totals come from the individual entries,
/// for display next to the stored amounts.
/// </summary>
public class KosztyPoniesionePrzezWierzycielaDecorated : KosztyPoniesionePrzezWierzyciela
{
    /// <summary>
    /// Computed again on every read with no caching; as public getters without JsonIgnore they also
    /// run when Newtonsoft.Json serializes this type.
    /// </summary>
    public string Wzor => GetWzor();

    public string WzorWarunkuKosztWierzycielaDoWyskosciZaliczki => GetWzorWarunku();

    public string WzorKosztyWierzycielaDoWysokosciZaliczki => GetWzorKosztyWierzycielaDoWysokosciZaliczki();

    private string GetWzor()
    {
        // A NumberFormatInfo built with its constructor is culture-independent, so with "N" and
        // two decimals 1234.5 prints as "1,234.50" whatever the current culture is.
        var nfi = new NumberFormatInfo { NumberDecimalDigits = 2 };

        // Terms follow E + A - B - C1 - C2 + D1 + D2; none of the three formulas in this class
        // print C3, C4, F1 or F2.
        var result = "Koszty poniesione przez Wierzyciela: " +
                     E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota.ToString("N", nfi) +
                     " + " + A_NaliczoneWydatkiObciazajaceDluznika.Kwota.ToString("N", nfi) +
                     " - " + B_WydatkiSplaconePrzezDluznika.Kwota.ToString("N", nfi) +
                     " - " + C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika.Kwota.ToString("N", nfi) +
                     " - " + C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika.Kwota.ToString("N", nfi) +
                     " + " + D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota.ToString("N", nfi) +
                     " + " + D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota.ToString("N", nfi) +
                     " = " + SumaKosztow.ToString("N", nfi);

        return result;

    }

    /// <summary>
    /// Chooses between the full formula and an advance-capped one using the same test that
    /// GetWzorWarunku reports, so the two texts always agree on which case applies.
    /// </summary>
    private string GetWzorKosztyWierzycielaDoWysokosciZaliczki()
    {
        var nfi = new NumberFormatInfo { NumberDecimalDigits = 2 };
        var kwotaKosztow = KwotaKosztow();
        // Example: A=100, B=20, D1=10 and the other terms 0 give KwotaKosztow 90; with F=200 the
        // full formula ending in SumaKosztow is shown, while with F=50 or F=90 the text becomes E
        // + 50.00 (or 90.00) with a sum computed here. Equality falls to the capped branch.
        var wynik = kwotaKosztow < F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota
        ? 
            "Koszt wierzyciela do wysokości zaliczki(-i): " +
                     E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota.ToString("N", nfi) +
                     " + " + A_NaliczoneWydatkiObciazajaceDluznika.Kwota.ToString("N", nfi) +
                     " - " + B_WydatkiSplaconePrzezDluznika.Kwota.ToString("N", nfi) +
                     " - " + C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika.Kwota.ToString("N", nfi) +
                     " - " + C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika.Kwota.ToString("N", nfi) +
                     " + " + D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota.ToString("N", nfi) +
                     " + " + D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota.ToString("N", nfi) +
                     " = " + SumaKosztow.ToString("N", nfi)
        : "Koszt wierzyciela do wysokości zaliczki(-i): " +
          E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota.ToString("N", nfi) +
          " + " + F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota.ToString("N", nfi) +
          " = " + (E_OplataEgzekucyjnaZaUmorzeniePostepowaniaEgzekucyjnego.Kwota + F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota).ToString("N", nfi);


        return wynik;
    }

    /// <summary>
    /// Builds the condition text with the same terms as KwotaKosztow, so E is left out of the
    /// printed left side.
    /// </summary>
    private string GetWzorWarunku()
    {
        // Uses the same culture-independent two-decimal format as the other formulas, so all three
        // texts show amounts alike.
        var nfi = new NumberFormatInfo { NumberDecimalDigits = 2 };

        var wynik = "Warunek to:  " + A_NaliczoneWydatkiObciazajaceDluznika.Kwota.ToString("N", nfi) +
                     " - " + B_WydatkiSplaconePrzezDluznika.Kwota.ToString("N", nfi) +
                     " - " + C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika.Kwota.ToString("N", nfi) +
                     " - " + C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika.Kwota.ToString("N", nfi) +
                     " + " + D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota.ToString("N", nfi) +
                     " + " + D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota.ToString("N", nfi);
        // The comparison uses KwotaKosztow(), which includes D2. The terms printed above include
        // D2 as well, so the printed left side adds up to the compared amount.
        if (KwotaKosztow() < F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota)

            wynik += " < " + F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota.ToString("N", nfi) +
                    " warunek spełniony";
        else
            wynik += " >= " + F_ZaliczkaWierzycielaMinusZwrotOdKomornika.Kwota.ToString("N", nfi) +
                    " warunek niespełniony";

        // Result ends with either "< F warunek spełniony" or ">= F warunek niespełniony", so the
        // operator always matches the branch taken.
        return wynik;
    }

    /// <summary>
    /// Net creditor cost before the enforcement fee E: A - B - C1 - C2 + D1 + D2. Both branching
    /// formulas call it, so they share one threshold. It can be negative when repayments B, C1 and
    /// C2 exceed the charges, and then any F above that value meets the condition.
    /// </summary>
    private decimal KwotaKosztow()
    {
        var wynik = A_NaliczoneWydatkiObciazajaceDluznika.Kwota
                    - B_WydatkiSplaconePrzezDluznika.Kwota
                    - C1_ZwrotZaliczkiWierzycielaNaWydatkiOplaconyPRzezDluznika.Kwota
                    - C2_ZwrotZaliczkiWierzycielaNaOplatyOplaconyPRzezDluznika.Kwota
                    + D1_NiesplaconaOplataZaPoszukiwanieMajatku.Kwota
                    + D2_NiesplaconaOplataZaOdnalezienieMajatku.Kwota;
        return wynik;

    }
}
