/*
 * Maps one row of the esad_adnotacje table, which is named by TableName. Unlike the two entities
 * alongside it, its properties carry no ColumnName attribute; they are named in lowercase with
 * underscores instead, such as id_sprawy and data_czynnosci. ident is the property marked
 * PrimaryKey, and the constructor starts it at -1 rather than the default 0.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("esad_adnotacje")]
public class EsadAdnotacja : IDatabaseEntity
{
    private int _ident;

    private int _idSprawy;

    private int? _idTytulu;

    private int? _idAdnotacji;

    private DateTime? _dataCzynnosci;

    /// <summary>
    /// The string fields have no initializer, so adnotacja, oznaczenie_paczki, opis and
    /// sygnatura_sprawy return null until they are assigned.
    /// </summary>
    private string _adnotacja;

    /// <summary>
    /// Nullable decimal, so a missing amount reads as null rather than 0.
    /// </summary>
    private decimal? _kwota;

    private int? _status;

    private int? _typ;

    private string _oznaczeniePaczki;

    private string _opis;

    private int? _idKancelarii;

    private string _sygnaturaSprawy;

    private int? _idPracownika;

    private DateTime? _dataZakl;

    private DateTime? _dataWyslania;

    /// <summary>
    /// Every property is virtual and only forwards to its field, with no validation or conversion
    /// on set.
    /// </summary>
    [PrimaryKey]
    public virtual int ident
    {
        get
        {
            return _ident;
        }
        set
        {
            _ident = value;
        }
    }

    /// <summary>
    /// id_sprawy is the only non-nullable id apart from ident; the other ids here are all int?. It
    /// therefore reads as 0 until set.
    /// </summary>
    public virtual int id_sprawy
    {
        get
        {
            return _idSprawy;
        }
        set
        {
            _idSprawy = value;
        }
    }

    public virtual int? id_tytulu
    {
        get
        {
            return _idTytulu;
        }
        set
        {
            _idTytulu = value;
        }
    }

    public virtual int? id_adnotacji
    {
        get
        {
            return _idAdnotacji;
        }
        set
        {
            _idAdnotacji = value;
        }
    }

    public virtual DateTime? data_czynnosci
    {
        get
        {
            return _dataCzynnosci;
        }
        set
        {
            _dataCzynnosci = value;
        }
    }

    public virtual string adnotacja
    {
        get
        {
            return _adnotacja;
        }
        set
        {
            _adnotacja = value;
        }
    }

    public virtual decimal? kwota
    {
        get
        {
            return _kwota;
        }
        set
        {
            _kwota = value;
        }
    }

    public virtual int? status
    {
        get
        {
            return _status;
        }
        set
        {
            _status = value;
        }
    }

    public virtual int? typ
    {
        get
        {
            return _typ;
        }
        set
        {
            _typ = value;
        }
    }

    public virtual string oznaczenie_paczki
    {
        get
        {
            return _oznaczeniePaczki;
        }
        set
        {
            _oznaczeniePaczki = value;
        }
    }

    public virtual string opis
    {
        get
        {
            return _opis;
        }
        set
        {
            _opis = value;
        }
    }

    public virtual int? id_kancelarii
    {
        get
        {
            return _idKancelarii;
        }
        set
        {
            _idKancelarii = value;
        }
    }

    public virtual string sygnatura_sprawy
    {
        get
        {
            return _sygnaturaSprawy;
        }
        set
        {
            _sygnaturaSprawy = value;
        }
    }

    public virtual int? id_pracownika
    {
        get
        {
            return _idPracownika;
        }
        set
        {
            _idPracownika = value;
        }
    }

    /// <summary>
    /// Both timestamps here are nullable, so a row may carry neither data_zakl nor data_wyslania.
    /// </summary>
    public virtual DateTime? data_zakl
    {
        get
        {
            return _dataZakl;
        }
        set
        {
            _dataZakl = value;
        }
    }

    public virtual DateTime? data_wyslania
    {
        get
        {
            return _dataWyslania;
        }
        set
        {
            _dataWyslania = value;
        }
    }

    /// <summary>
    /// Sets the key field to -1, so a fresh instance holds a value distinct from the 0 the field
    /// would otherwise default to. All other fields keep their defaults.
    /// </summary>
    public EsadAdnotacja()
    {
        _ident = -1;
    }
}
