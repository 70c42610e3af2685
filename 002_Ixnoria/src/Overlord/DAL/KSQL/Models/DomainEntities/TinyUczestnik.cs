using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

/// <summary>
/// Uproszczony rekord uczestnika
/// </summary>
[TableName("uczestnik")]
public class TinyUczestnik : IDatabaseEntity
{
    #region PublicInterface

    /// <summary>
    /// Klucz uczestnika
    /// </summary>
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident { get; set; }

    /// <summary>
    /// Pierwsza nazwa uczestnika
    /// </summary>
    [ColumnName("nazwa_1")]
    public virtual string? Nazwa1 { get; set; }

    /// <summary>
    /// Druga nazwa uczestnika
    /// </summary>
    [ColumnName("nazwa_2")]
    public virtual string? Nazwa2 { get; set; }

    /// <summary>
    /// Trzecia nazwa uczestnika
    /// </summary>
    [ColumnName("nazwa_3")]
    public virtual string? Nazwa3 { get; set; }

    /// <summary>
    /// PESEL uczestnika
    /// </summary>
    [ColumnName("pesel")]
    public virtual string? Pesel { get; set; }

    /// <summary>
    /// REGON uczestnika
    /// </summary>
    [ColumnName("regon")]
    public virtual string? Regon { get; set; }

    /// <summary>
    /// NIP uczestnika
    /// </summary>
    [ColumnName("nip")]
    public virtual string? Nip { get; set; }
    #endregion
}
