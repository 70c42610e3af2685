using System;

using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

/// <summary>
/// Uproszczony rekord dłużnika
/// </summary>
[TableName("dluznik")]
public class TinyDluznik : IDatabaseEntity
{
    /// <summary>
    /// Id klucza w bazie danych
    /// </summary>
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident { get; set; }

    /// <summary>
    /// Id sprawy w bazie KS-SQL
    /// </summary>
    [ColumnName("id_sprawy")]
    public virtual int IdSprawy { get; set; }

    /// <summary>
    /// Id uczestnika w bazie KS-SQL
    /// </summary>
    [ColumnName("id_uczestnika")]
    public virtual int IdUczestnika { get; set; }

    /// <summary>
    /// Data końcowa dłużnika w sprawie. <c>null</c> oznacza brak daty końcowej.
    /// </summary>
    [ColumnName("data_koncowa")]
    public virtual DateTime? DataKoncowa { get; set; }
}
