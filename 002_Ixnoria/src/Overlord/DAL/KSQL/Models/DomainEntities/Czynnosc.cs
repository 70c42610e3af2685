/*
 * Maps one row of the czynnosc table to a mutable object. The TableName attribute names the table,
 * each public property carries a ColumnName attribute naming its column, and Ident is marked as
 * the primary key. Every property only reads or writes its private backing field, with no checks,
 * so values set here pass through unchanged. All properties are virtual, so a derived class may
 * override them.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("czynnosc")]
public class Czynnosc : IDatabaseEntity
{
    /// <summary>
    /// Backing field for the primary key. No constructor sets it, so a new instance starts at 0.
    /// </summary>
    private int _ident;

    /// <summary>
    /// Nullable int fields like this one can hold null. The non-nullable ones, such as
    /// _idPracownika and _kod, read as 0 until they are assigned.
    /// </summary>
    private int? _idSprawy;

    private int _idPracownika;

    private int _kod;

    private int _stanCzynnosci;

    /// <summary>
    /// Non-nullable DateTime fields (_data and _dataZakl) read as DateTime.MinValue until set. The
    /// DateTime? fields further down read as null instead.
    /// </summary>
    private DateTime _data;

    private string? _nazwaCzynnosci;

    private int? _idCzynnosci;

    private DateTime _dataZakl;

    private int? _idPracMod;

    private DateTime? _dataMod;

    private int? _wewnetrzna;

    private int? _typKom23;

    private DateTime? _dataZasilMza;

    private DateTime? _dataPrzekazaniaMza;

    private int? _robocza;

    /// <summary>
    /// Ident is the only property marked PrimaryKey; every other property here is a plain mapped
    /// column.
    /// </summary>
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident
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

    [ColumnName("id_sprawy")]
    public virtual int? IdSprawy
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

    [ColumnName("id_pracownika")]
    public virtual int IdPracownika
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

    [ColumnName("kod")]
    public virtual int Kod
    {
        get
        {
            return _kod;
        }
        set
        {
            _kod = value;
        }
    }

    [ColumnName("stan_czynnosci")]
    public virtual int StanCzynnosci
    {
        get
        {
            return _stanCzynnosci;
        }
        set
        {
            _stanCzynnosci = value;
        }
    }

    [ColumnName("data")]
    public virtual DateTime Data
    {
        get
        {
            return _data;
        }
        set
        {
            _data = value;
        }
    }

    /// <summary>
    /// The backing field is declared string?, so this getter can return null even though the
    /// property type is plain string.
    /// </summary>
    [ColumnName("nazwa_czynnosci")]
    public virtual string NazwaCzynnosci
    {
        get
        {
            return _nazwaCzynnosci;
        }
        set
        {
            _nazwaCzynnosci = value;
        }
    }

    [ColumnName("id_czynnosci")]
    public virtual int? IdCzynnosci
    {
        get
        {
            return _idCzynnosci;
        }
        set
        {
            _idCzynnosci = value;
        }
    }

    [ColumnName("data_zakl")]
    public virtual DateTime DataZakl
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

    [ColumnName("id_prac_mod")]
    public virtual int? IdPracMod
    {
        get
        {
            return _idPracMod;
        }
        set
        {
            _idPracMod = value;
        }
    }

    /// <summary>
    /// DataMod and IdPracMod are both nullable, so a row can carry no modification values at all.
    /// DataZakl and IdPracownika, by contrast, always hold some value.
    /// </summary>
    [ColumnName("data_mod")]
    public virtual DateTime? DataMod
    {
        get
        {
            return _dataMod;
        }
        set
        {
            _dataMod = value;
        }
    }

    [ColumnName("wewnetrzna")]
    public virtual int? Wewnetrzna
    {
        get
        {
            return _wewnetrzna;
        }
        set
        {
            _wewnetrzna = value;
        }
    }

    [ColumnName("typ_kom23")]
    public virtual int? TypKom23
    {
        get
        {
            return _typKom23;
        }
        set
        {
            _typKom23 = value;
        }
    }

    [ColumnName("data_zasil_mza")]
    public virtual DateTime? DataZasilMza
    {
        get
        {
            return _dataZasilMza;
        }
        set
        {
            _dataZasilMza = value;
        }
    }

    [ColumnName("data_przekazania_mza")]
    public virtual DateTime? DataPrzekazaniaMza
    {
        get
        {
            return _dataPrzekazaniaMza;
        }
        set
        {
            _dataPrzekazaniaMza = value;
        }
    }

    /// <summary>
    /// Last mapped column. Like the other int? columns here, it can hold null, which stays a
    /// separate state from 0.
    /// </summary>
    [ColumnName("robocza")]
    public virtual int? Robocza
    {
        get
        {
            return _robocza;
        }
        set
        {
            _robocza = value;
        }
    }
}
