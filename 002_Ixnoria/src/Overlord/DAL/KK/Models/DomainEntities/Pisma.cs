/*
 * Maps one row of table "pisma" to properties through attribute-named columns; every column except
 * the key is nullable, so missing values arrive as null.
 */
#nullable enable
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.DomainEntities;

[TableName("pisma")]
public class Pisma : IDatabaseEntity
{
    /// <summary>
    /// Non-nullable, so an instance not yet loaded or saved holds 0 here.
    /// </summary>
    [PrimaryKey]
    [ColumnName("id pismo")]
    public virtual int IdPismo { get; set; }

    [ColumnName("opis")]
    public virtual string? Opis { get; set; }

    [ColumnName("sz")]
    public virtual short? Sz { get; set; }

    [ColumnName("id sprawa")]
    public virtual int? IdSprawa { get; set; }

    [ColumnName("id czynnosc")]
    public virtual int? IdCzynnosc { get; set; }

    /// <summary>
    /// Kept as raw bytes; any text encoding is left to callers.
    /// </summary>
    [ColumnName("tresc pisma")]
    public virtual byte[]? TrescPisma { get; set; }

    [ColumnName("rodzaj pisma")]
    public virtual short? RodzajPisma { get; set; }

    [ColumnName("data_dodania")]
    public virtual DateTime? DataDodania { get; set; }

    [ColumnName("data_modyfikacji")]
    public virtual DateTime? DataModyfikacji { get; set; }
}
