/*
 * Holds an address as plain mutable properties: street, house and flat numbers, town, postal code
 * and post office, a state number, three alternative names and an assembly-internal flag. Copies
 * are made through MakeClone, and Clone returns the same copy typed as object.
 */
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

public class KSQLAdres : ICloneable<KSQLAdres>
{
    #region Private Variables
    private string ulica;
    private string nrDomu;
    private string nrMieszkania;
    private string miejscowosc;
    private string kod_pocztowy;
    private string poczta;
    /// <summary>
    /// Stan is a plain int with no range check, so any value is accepted and an unset address reads
    /// 0.
    /// </summary>
    private int stan;
    /// <summary>
    /// The three alternative names are independent slots; nothing here fills one from another or
    /// checks for duplicates.
    /// </summary>
    private string alternatywnaNazwa1;
    private string alternatywnaNazwa2;
    private string alternatywnaNazwa3;
    /// <summary>
    /// Set and read only inside this assembly through IsExtractedDirectlyFromUczestnik; it defaults
    /// to false and nothing in this class changes it.
    /// </summary>
    private bool isExtractedDirectlyFromUczestnik;
    #endregion Private Variables

    #region Public Properties
    public string Ulica
    {
        get
        {
            return this.ulica;
        }
        set
        {
            this.ulica = value;
        }
    }

    public string NrDomu
    {
        get
        {
            return this.nrDomu;
        }
        set
        {
            this.nrDomu = value;
        }
    }

    public string NrMieszkania
    {
        get
        {
            return this.nrMieszkania;
        }
        set
        {
            this.nrMieszkania = value;
        }
    }

    public string Miejscowosc
    {
        get
        {
            return this.miejscowosc;
        }
        set
        {
            this.miejscowosc = value;
        }
    }

    public string Kod_pocztowy
    {
        get
        {
            return this.kod_pocztowy;
        }
        set
        {
            this.kod_pocztowy = value;
        }
    }

    public string Poczta
    {
        get
        {
            return this.poczta;
        }
        set
        {
            this.poczta = value;
        }
    }

    public int Stan
    {
        get
        {
            return this.stan;
        }
        set
        {
            this.stan = value;
        }
    }

    public string AlternatywnaNazwa1
    {
        get
        {
            return this.alternatywnaNazwa1;
        }
        set
        {
            this.alternatywnaNazwa1 = value;
        }
    }

    public string AlternatywnaNazwa2
    {
        get
        {
            return this.alternatywnaNazwa2;
        }
        set
        {
            this.alternatywnaNazwa2 = value;
        }
    }

    public string AlternatywnaNazwa3
    {
        get
        {
            return this.alternatywnaNazwa3;
        }
        set
        {
            this.alternatywnaNazwa3 = value;
        }
    }

    /// <summary>
    /// Internal visibility keeps outside callers from reading or setting the flag, while a clone
    /// still copies its value.
    /// </summary>
    internal bool IsExtractedDirectlyFromUczestnik
    {
        get => isExtractedDirectlyFromUczestnik;
        set => isExtractedDirectlyFromUczestnik = value;
    }
    #endregion Public Properties

    #region Overrides
    #region Clone
    /// <summary>
    /// Delegates to MakeClone, so both clone methods always give the same kind of copy.
    /// </summary>
    public object Clone() => MakeClone();

    public KSQLAdres MakeClone()
    {
        // MemberwiseClone makes a shallow copy, but every field is a string, int or bool, so
        // changing a property on the copy never alters the original.
        return (KSQLAdres)MemberwiseClone();
    }
    #endregion Clone
    #endregion

}
