/*
 * Maps pismo rows to properties via ColumnName attributes, with Ident as the primary key; the
 * blank line between TableName and the class does not detach the attribute.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("pismo")]

public class Pismo : IDatabaseEntity
{
    [PrimaryKey]
    [ColumnName("ident")]
    public virtual int Ident { get; set; }
    [ColumnName("id_czynnosci")]
    public virtual int? IdCzynnosci { get; set; }
    /// <summary>
    /// IdPracownika and Data0 are non-nullable, so unset values read 0 and DateTime.MinValue rather
    /// than null, unlike the int? link columns IdCzynnosci, IdSzablonuPisma and IdRachunku.
    /// </summary>
    [ColumnName("id_pracownika")]
    public virtual int IdPracownika { get; set; }
    [ColumnName("id_szablonu_pisma")]
    public virtual int? IdSzablonuPisma { get; set; }
    [ColumnName("data0")]
    public virtual DateTime Data0 { get; set; }
    [ColumnName("tytul_pisma")]
    public virtual string TytulPisma { get; set; }
    [ColumnName("tresc_pisma")]
    public virtual string TrescPisma { get; set; }
    [ColumnName("oczekujacy")]
    public virtual int? Oczekujacy { get; set; }
    [ColumnName("kod_kosztu")]
    public virtual int? KodKosztu { get; set; }
    [ColumnName("id_rachunku")]
    public virtual int? IdRachunku { get; set; }
    [ColumnName("elektroniczne")]
    public virtual int? Elektroniczne { get; set; }
    [ColumnName("typ_kir")]
    public virtual int? TypKir { get; set; }
}
