/*
 * Carries one bank's identity: a numeric Ident, an optional TypBanku, a string identifier and two
 * name fields, all set and read through plain properties with no validation.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

public class KSQLBank
{
    #region Private Variables
    private int ident;
    /// <summary>
    /// Nullable, so a bank whose type was never given can be told apart from one with type 0.
    /// </summary>
    private int? typBanku;
    private string identyfikatorBanku;
    /// <summary>
    /// NazwaBanku1 and NazwaBanku2 are stored separately and never joined here; a reader that needs
    /// the full name must combine them itself.
    /// </summary>
    private string nazwaBanku1;
    private string nazwaBanku2;
    #endregion Private Variables

    #region Public Properties
    public int Ident
    {
        get
        {
            return this.ident;
        }
        set
        {
            this.ident = value;
        }
    }

    public int? TypBanku
    {
        get
        {
            return this.typBanku;
        }
        set
        {
            this.typBanku = value;
        }
    }

    public string IdentyfikatorBanku
    {
        get
        {
            return this.identyfikatorBanku;
        }
        set
        {
            this.identyfikatorBanku = value;
        }
    }

    public string NazwaBanku1
    {
        get
        {
            return this.nazwaBanku1;
        }
        set
        {
            this.nazwaBanku1 = value;
        }
    }

    public string NazwaBanku2
    {
        get
        {
            return this.nazwaBanku2;
        }
        set
        {
            this.nazwaBanku2 = value;
        }
    }
    #endregion Public Properties
}
