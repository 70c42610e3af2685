/*
 * Groups a debtor's data around a numeric Ident, the competent court name and one participant
 * object, along with arrays of addresses, proxies, properties, exemptions and third-party debtors.
 * Every property stores and returns the given reference with no copying or checks.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

public class KSQLDluznik
{
    #region Private Variables
    private int ident;
    private string sadWlasciwy;
    /// <summary>
    /// Holds a reference, so edits made through the participant object are seen by anyone else
    /// holding it.
    /// </summary>
    private KSQLUczestnik uczestnik;
    /// <summary>
    /// Each array field starts as null rather than empty; readers must check for null before
    /// iterating.
    /// </summary>
    private KSQLAdres[] adresyDluznika;
    private KSQLPelnomocnik[] pelnomocnicy;
    private KSQLNieruchomosc[] nieruchomosciDluznika;
    private KSQLZwolnienie[] zwolnienia;
    private KSQLTrzeciodluznik[] trzeciodluznicy;
    #endregion Private Variables

    #region Public Properties
    public int Ident
    {
        get => ident;
        set => ident = value;
    }

    public string SadWlasciwy
    {
        get => sadWlasciwy;
        set => sadWlasciwy = value;
    }

    public KSQLUczestnik Uczestnik
    {
        get => uczestnik;
        set => uczestnik = value;
    }

    /// <summary>
    /// The setter keeps the caller's array itself, so later changes to its elements by the caller
    /// show up here too.
    /// </summary>
    public KSQLAdres[] AdresyDluznika
    {
        get => adresyDluznika;
        set => adresyDluznika = value;
    }

    public KSQLPelnomocnik[] Pelnomocnicy
    {
        get => pelnomocnicy;
        set => pelnomocnicy = value;
    }

    public KSQLNieruchomosc[] NieruchomosciDluznika
    {
        get => nieruchomosciDluznika;
        set => nieruchomosciDluznika = value;
    }

    public KSQLZwolnienie[] Zwolnienia
    {
        get => zwolnienia;
        set => zwolnienia = value;
    }

    public KSQLTrzeciodluznik[] Trzeciodluznicy
    {
        get => trzeciodluznicy;
        set => trzeciodluznicy = value;
    }
    #endregion Public Properties
}
