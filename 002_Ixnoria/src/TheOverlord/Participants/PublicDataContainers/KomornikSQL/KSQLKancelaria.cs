/*
 * Describes a bailiff's office: its name, the holder's first and last name, the court name,
 * website, email and office hours, plus one address and an array of bank accounts. The properties
 * only store and return values and references, with no validation or copying.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

public class KSQLKancelaria
{
    #region Private Variables
    private string nazwa;
    private string imie;
    private string nazwisko;
    private string nazwaSadu;
    /// <summary>
    /// StronaWWW and Email are plain strings; no format check is made, so an empty or malformed
    /// value is kept as given.
    /// </summary>
    private string stronaWWW;
    private string email;
    private string godzinyKancelaria;
    /// <summary>
    /// Holds a reference to the address; to edit a copy without changing the office's address, call
    /// MakeClone on it first.
    /// </summary>
    private KSQLAdres adres;
    /// <summary>
    /// Starts as null, not an empty array; the setter keeps the caller's array reference, so
    /// elements changed through either holder are shared.
    /// </summary>
    private KSQLKonto[] rachunkiBankowe;
    #endregion Private Variables

    #region Public Properties
    public string Nazwa
    {
        get
        {
            return this.nazwa;
        }
        set
        {
            this.nazwa = value;
        }
    }

    public string Imie
    {
        get
        {
            return this.imie;
        }
        set
        {
            this.imie = value;
        }
    }

    public string Nazwisko
    {
        get {
            return this.nazwisko;
        }
        set
        {
            this.nazwisko = value;
        }
    }

    public string NazwaSadu
    {
        get
        {
            return this.nazwaSadu;
        }
        set
        {
            this.nazwaSadu = value;
        }
    }

    public string StronaWWW
    {
        get
        {
            return this.stronaWWW;
        }
        set
        {
            this.stronaWWW = value;
        }
    }

    public string Email
    {
        get
        {
            return this.email;
        }
        set
        {
            this.email = value;
        }
    }

    public string GodzinyKancelaria
    {
        get
        {
            return this.godzinyKancelaria;
        }
        set
        {
            this.godzinyKancelaria = value;
        }
    }

    /// <summary>
    /// Assigning null is allowed and leaves the office without an address; readers must check
    /// before using its fields.
    /// </summary>
    public KSQLAdres Adres
    {
        get
        {
            return this.adres;
        }
        set
        {
            this.adres = value;
        }
    }

    public KSQLKonto[] RachunkiBankowe
    {
        get
        {
            return this.rachunkiBankowe;
        }
        set
        {
            this.rachunkiBankowe = value;
        }
    }
    #endregion Public Properties
}
