/*
 * Maps ksp_wplacajacy rows to properties; each ColumnName attribute, not the property name, picks
 * the column, and Ident is the primary key.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("ksp_wplacajacy")]
public class KspWplacajacy : IDatabaseEntity
{
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident { get; set; }
    /// <summary>
    /// IdKsp and SkarbP are plain ints, so unlike the int? properties they cannot hold null and
    /// read 0 until set.
    /// </summary>
    [ColumnName("id_ksp")]
    public virtual int IdKsp { get; set; }
    [ColumnName("id_uczestnika")]
    public virtual int? IdUczestnika { get; set; }
    [ColumnName("typ")]
    public virtual int? Typ { get; set; }
    [ColumnName("skarb_p")]
    public virtual int SkarbP { get; set; }
    [ColumnName("typ2")]
    public virtual int? Typ2 { get; set; }
    [ColumnName("id_sadu_wpl")]
    public virtual int? IdSaduWpl { get; set; }
    [ColumnName("sprzedaz")]
    public virtual int? Sprzedaz { get; set; }
    [ColumnName("id_3dlu")]
    public virtual int? Id3dlu { get; set; }
    [ColumnName("komornik")]
    public virtual int? Komornik { get; set; }
}
