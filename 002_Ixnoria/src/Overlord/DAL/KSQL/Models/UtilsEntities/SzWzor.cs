/*
 * Maps the sz_wzor table to an entity implementing IDatabaseEntity. It is keyed by an id column,
 * unlike Modyfikacja and Pracownik, which use ident.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;

[TableName("sz_wzor")]
public class SzWzor : IDatabaseEntity
{
    [ColumnName("id")]
    [PrimaryKey]
    public virtual int Id { get; set; }

    [ColumnName("nazwa")]
    public virtual string Nazwa { get; set; }

    [ColumnName("tresc")]
    public virtual string Tresc { get; set; }

    /// <summary>
    /// The only nullable column here. As a short, it holds values from -32768 to 32767.
    /// </summary>
    [ColumnName("nagl")]
    public virtual short? Nagl { get; set; }

    /// <summary>
    /// These property names keep the column's underscores, unlike the other properties.
    /// </summary>
    [ColumnName("ost_mod")]
    public virtual DateTime Ost_mod { get; set; }

    [ColumnName("nazwa_na_zwr")]
    public virtual string Nazwa_na_zwr { get; set; }

    [ColumnName("wersja")]
    public virtual string Wersja { get; set; }
}
