/*
 * Maps opis_skan_dok rows to properties; several property names differ from their columns, so
 * renaming a property keeps the mapping, while editing a ColumnName string points the property at
 * another column.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("opis_skan_dok")]
public class OpisSkanDok : IDatabaseEntity
{
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int ID { get; set; }
    [ColumnName("id_skan_dok")]
    public virtual int IdSkanowaneDokumenty { get; set; }
    [ColumnName("nr_strony")]
    public virtual int? NrStrony { get; set; }
    /// <summary>
    /// Tresc reads the "rys" column as a raw byte array; Szer, Wys, Format and Rozmiar beside it
    /// are nullable ints.
    /// </summary>
    [ColumnName("rys")]
    public virtual byte[] Tresc { get; set; }
    [ColumnName("szer")]
    public virtual int? Szer { get; set; }
    [ColumnName("wys")]
    public virtual int? Wys { get; set; }
    [ColumnName("format")]
    public virtual int? Format { get; set; }
    [ColumnName("nazwa_pliku")]
    public virtual string NazwaPliku { get; set; }
    [ColumnName("rozmiar")]
    public virtual int? Rozmiar { get; set; }
    [ColumnName("uuid")]
    public virtual Guid Uuid { get; set; }
    [ColumnName("data_mod")]
    public virtual DateTime? DataMod { get; set; }
}
