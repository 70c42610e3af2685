/*
 * Maps pismo_tresc rows to properties through ColumnName attributes, keyed by Ident.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("pismo_tresc")]
public class PismoTresc : IDatabaseEntity
{
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident { get; set; }
    [ColumnName("id_psm")]
    public virtual int IdPsm { get; set; }
    /// <summary>
    /// CompPsm holds raw binary as a byte array and Dl is a separate string column; DataMod and
    /// Konwersja are nullable while Uuid is not.
    /// </summary>
    [ColumnName("comp_psm")]
    public virtual byte[] CompPsm { get; set; }
    [ColumnName("dl")]
    public virtual string Dl { get; set; }
    [ColumnName("uuid")]
    public virtual Guid Uuid { get; set; }
    [ColumnName("konwersja")]
    public virtual int? Konwersja { get; set; }
    [ColumnName("data_mod")]
    public virtual DateTime? DataMod { get; set; }
}
