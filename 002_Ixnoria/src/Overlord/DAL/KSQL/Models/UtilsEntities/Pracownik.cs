/*
 * Maps the pracownik table to an entity implementing IDatabaseEntity, with one property per column
 * named by ColumnName and Ident as the primary key. Non-nullable strings start as null! so the
 * compiler accepts them before a row's values are assigned.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;

[TableName("pracownik")]
public class Pracownik : IDatabaseEntity
{
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident { get; set; }

    [ColumnName("imie")]
    public virtual string Imie { get; set; } = null!;

    [ColumnName("nazwisko")]
    public virtual string Nazwisko { get; set; } = null!;

    [ColumnName("id_kancelarii")]
    public virtual int IdKancelarii { get; set; }

    [ColumnName("typ_pracownika")]
    public virtual string TypPracownika { get; set; } = null!;

    [ColumnName("haslo")]
    public virtual string Haslo { get; set; } = null!;

    /// <summary>
    /// Held as an int rather than a bool, so any nonzero value passes through unchanged.
    /// </summary>
    [ColumnName("zablokowany")]
    public virtual int Zablokowany { get; set; }

    /// <summary>
    /// Declared nullable, yet it also starts as null! like the required strings.
    /// </summary>
    [ColumnName("skrot")]
    public virtual string? Skrot { get; set; } = null!;

    [ColumnName("hash")]
    public virtual int Hash { get; set; }

    [ColumnName("data_zmiany_hasla")]
    public virtual DateTime DataZmianyHasla { get; set; }
}
