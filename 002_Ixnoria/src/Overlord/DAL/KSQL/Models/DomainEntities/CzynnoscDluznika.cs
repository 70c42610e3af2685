/*
 * Maps a row of the czynnosc_dluznika table. Each row pairs its own primary key, Ident, with two
 * integer ids, IdDluznika and IdCzynnosci, plus a short Prywatna value. Each virtual property only
 * passes its backing field through.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("czynnosc_dluznika")]
public class CzynnoscDluznika : IDatabaseEntity
{
    private int _ident;

    private int _idDluznika;

    /// <summary>
    /// Both id fields are non-nullable ints, so an instance whose ids were never set holds 0 in
    /// each.
    /// </summary>
    private int _idCzynnosci;

    private short _prywatna;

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

    [ColumnName("id_dluznika")]
    public virtual int IdDluznika
    {
        get
        {
            return _idDluznika;
        }
        set
        {
            _idDluznika = value;
        }
    }

    [ColumnName("id_czynnosci")]
    public virtual int IdCzynnosci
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

    [ColumnName("prywatna")]
    public virtual short Prywatna
    {
        get
        {
            return _prywatna;
        }
        set
        {
            _prywatna = value;
        }
    }
}
