/*
 * Maps opis_czynnosci rows to properties through the ColumnName attributes, with Ident as the
 * primary key.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("opis_czynnosci")]
public class OpisCzynnosci : IDatabaseEntity
{
    [PrimaryKey]
    [ColumnName("ident")]
    public virtual int Ident { get; set; }
    /// <summary>
    /// IdCzynnosci and Sukces are plain ints, so they hold 0 rather than null until assigned.
    /// </summary>
    [ColumnName("id_czynnosci")]
    public virtual int IdCzynnosci { get; set; }
    [ColumnName("miejsce_czynnosci")]
    public virtual string MiejsceCzynnosci { get; set; }
    [ColumnName("opis_przebiegu_czynnosci")]
    public virtual string OpisPrzebieguCzynnosci { get; set; }
    [ColumnName("sukces")]
    public virtual int Sukces { get; set; }
}
