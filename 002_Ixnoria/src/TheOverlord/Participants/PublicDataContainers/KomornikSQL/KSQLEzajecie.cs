/*
 * Records one electronic seizure entry: a numeric Ident, a code string, three optional timestamps
 * for sending, notification and reply, a string identifier and a document type, all exposed
 * through plain get/set properties.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

public class KSQLEzajecie
{
    #region Private Variables
    private int ident;
    private string kodOgnivo;
    /// <summary>
    /// Each timestamp is nullable, so an unset date reads null instead of DateTime.MinValue;
    /// nothing here enforces any order between the three.
    /// </summary>
    private System.DateTime? dataWyslania;
    private System.DateTime? dataNotyfikacji;
    private System.DateTime? dataOdpowiedzi;
    /// <summary>
    /// Kept as a string, not System.Guid, so any text is accepted and nothing parses or checks its
    /// format.
    /// </summary>
    private string guid;
    /// <summary>
    /// TypPisma is free text; callers comparing it must match spelling and case themselves.
    /// </summary>
    private string typPisma;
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

    public string KodOgnivo
    {
        get
        {
            return this.kodOgnivo;
        }
        set
        {
            this.kodOgnivo = value;
        }
    }

    public System.DateTime? DataWyslania
    {
        get
        {
            return this.dataWyslania;
        }
        set
        {
            this.dataWyslania = value;
        }
    }

    public System.DateTime? DataNotyfikacji
    {
        get
        {
            return this.dataNotyfikacji;
        }
        set
        {
            this.dataNotyfikacji = value;
        }
    }

    public System.DateTime? DataOdpowiedzi
    {
        get
        {
            return this.dataOdpowiedzi;
        }
        set
        {
            this.dataOdpowiedzi = value;
        }
    }

    public string Guid
    {
        get
        {
            return this.guid;
        }
        set
        {
            this.guid = value;
        }
    }

    public string TypPisma
    {
        get
        {
            return this.typPisma;
        }
        set
        {
            this.typPisma = value;
        }
    }
    #endregion Public Properties
}
