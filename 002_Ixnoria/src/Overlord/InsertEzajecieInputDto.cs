/*
 * Implements IInsertEzajecieInputDto as a value holder filled once through its constructor. Every
 * property is virtual with a public getter and protected setter over a private backing field, so
 * outside code can only read values while subclasses can reassign or override them.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Overlord;

public class InsertEzajecieInputDto : IInsertEzajecieInputDto
{
    /// <summary>
    /// Backing fields hold exactly what the constructor passed; the non-nullable string fields are
    /// not checked for null.
    /// </summary>
    private int _idSprawy;
    private int _idKonta;
    private Guid _idPisma;
    private long _idKomunikatu;
    private KodOgnivo _kodOgnivo;
    private DateTime _dataWyslania;
    private string _nazwaDluznika;
    private ETypPismaOgnivo _typPisma;

    private string _nrRozliczeniowyUczestnikaOgnivo;
    private string? _trescPisma;

    private string? _nazwaCzynnosci;
    private int _idCzynnosci;
    private string? _nazwaBanku;
    private int _idOsoby;
    private IInsertEzajecieNotyfikacjaInputDto? _notyfikacja;
    private int _idDluznika;
    private bool _addKoszt;

    /// <summary>
    /// notyfikacja and addKoszt are optional and default to null and false; the other fifteen
    /// arguments are required.
    /// </summary>
    public InsertEzajecieInputDto(
        int idSprawy, int idKonta, Guid idPisma, long idKomunikatu, KodOgnivo kodOgnivo,
        DateTime dataWyslania, string nazwaDluznika, ETypPismaOgnivo typPisma, string nrRozliczeniowyUczestnikaOgnivo,
        string? trescPisma, string? nazwaCzynnosci, int idCzynnosci,
        string? nazwaBanku, int idOsoby, int idDluznika, IInsertEzajecieNotyfikacjaInputDto? notyfikacja = null, bool addKoszt = false)
    {
        // Values are assigned through the virtual setters rather than the fields, so a subclass
        // that overrides a property runs its override here, before the subclass constructor body
        // has run.
        IdSprawy = idSprawy;
        IdKonta = idKonta;
        IdPisma = idPisma;
        IdKomunikatu = idKomunikatu;
        KodOgnivo = kodOgnivo;
        DataWyslania = dataWyslania;
        NazwaDluznika = nazwaDluznika;
        TypPisma = typPisma;
        NrRozliczeniowyUczestnikaOgnivo = nrRozliczeniowyUczestnikaOgnivo;
        TrescPisma = trescPisma;
        NazwaCzynnosci = nazwaCzynnosci;
        IdCzynnosci = idCzynnosci;
        NazwaBanku = nazwaBanku;
        IdOsoby = idOsoby;
        // A null notification is stored as is and later reads back as a null Notyfikacja.
        Notyfikacja = notyfikacja;
        AddKoszt = addKoszt;
        IdDluznika = idDluznika;
    }

    /// <summary>
    /// The protected setter lets derived classes reassign the value after construction; outside
    /// code only reads it.
    /// </summary>
    public virtual int IdSprawy
    {
        get { return _idSprawy; }
        protected set { _idSprawy = value; }
    }

    public virtual int IdKonta
    {
        get { return _idKonta; }
        protected set { _idKonta = value; }
    }
    public virtual Guid IdPisma
    {
        get { return _idPisma; }
        protected set { _idPisma = value; }
    }

    public virtual long IdKomunikatu
    {
        get { return _idKomunikatu; }
        protected set { _idKomunikatu = value; }
    }

    public virtual KodOgnivo KodOgnivo
    {
        get { return _kodOgnivo; }
        protected set { _kodOgnivo = value; }
    }

    public virtual DateTime DataWyslania
    {
        get { return _dataWyslania; }
        protected set { _dataWyslania = value; }
    }

    public virtual string NazwaDluznika
    {
        get { return _nazwaDluznika; }
        protected set { _nazwaDluznika = value; }
    }

    public virtual ETypPismaOgnivo TypPisma
    {
        get { return _typPisma; }
        protected set { _typPisma = value; }
    }

    public virtual string NrRozliczeniowyUczestnikaOgnivo
    {
        get { return _nrRozliczeniowyUczestnikaOgnivo; }
        protected set { _nrRozliczeniowyUczestnikaOgnivo = value; }
    }

    public virtual string? TrescPisma
    {
        get { return _trescPisma; }
        protected set { _trescPisma = value; }
    }

    public virtual string? NazwaCzynnosci
    {
        get { return _nazwaCzynnosci; }
        protected set { _nazwaCzynnosci = value; }
    }

    public virtual int IdCzynnosci
    {
        get { return _idCzynnosci; }
        protected set { _idCzynnosci = value; }
    }

    public virtual string? NazwaBanku
    {
        get { return _nazwaBanku; }
        protected set { _nazwaBanku = value; }
    }

    public virtual int IdOsoby
    {
        get { return _idOsoby; }
        protected set { _idOsoby = value; }
    }

    /// <summary>
    /// Typed as the interface, so any implementation of IInsertEzajecieNotyfikacjaInputDto can be
    /// held here.
    /// </summary>
    public virtual IInsertEzajecieNotyfikacjaInputDto? Notyfikacja
    {
        get { return _notyfikacja; }
        protected set { _notyfikacja = value; }
    }

    public virtual int IdDluznika
    {
        get { return _idDluznika; }
        protected set { _idDluznika = value; }
    }

    /// <summary>
    /// False whenever the constructor argument is omitted.
    /// </summary>
    public virtual bool AddKoszt
    {
        get { return _addKoszt; }
        protected set { _addKoszt = value; }
    }
}
