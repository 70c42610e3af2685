/*
 * Holds one row of the pismo_zajecie table as a plain property bag implementing IDatabaseEntity,
 * with no behaviour of its own. Each property is tied to a column by its ColumnName attribute, so
 * the attribute strings, not the C# names, must match the table. Value-type properties are
 * nullable wherever a missing value must be representable.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

/// <summary>
/// The table name is given explicitly rather than derived from the class name.
/// </summary>
[TableName("pismo_zajecie")]
public class PismoZajecie : IDatabaseEntity
{
    /// <summary>
    /// Ident alone carries PrimaryKey; being a non-nullable int, it reads 0 until assigned.
    /// </summary>
    [ColumnName("ident"), PrimaryKey] public virtual int Ident { get; set; }
    /// <summary>
    /// Like Ident, this is non-nullable, so an unset value reads as 0 rather than null.
    /// </summary>
    [ColumnName("id_pracownika")] public virtual int IdPracownika { get; set; }
    [ColumnName("data_wyslania")] public virtual DateTime? DataWyslania { get; set; }
    [ColumnName("status")] public virtual int? Status { get; set; }
    [ColumnName("odpowiedzi")] public virtual string Odpowiedzi { get; set; }
    [ColumnName("id_adresata_pisma")] public virtual int? IdAdresataPisma { get; set; }
    [ColumnName("id_konta_bankowego")] public virtual int? IdKontaBankowego { get; set; }
    /// <summary>
    /// A nullable int distinct from the Ident key; nothing here links the two.
    /// </summary>
    [ColumnName("id_pismo_zajecie")] public virtual int? IdPismoZajecie { get; set; }
    [ColumnName("typ_kir")] public virtual short? TypKir { get; set; }
    
    [ColumnName("id_pracownika_wysylajacego")] 
    public virtual int? IdPracownikaWysylajacego { get; set; }
    
    /// <summary>
    /// NrRef, IdNotyfikacji and IdOdpowiedzi are long and TypKir is short, so values must fit those
    /// widths.
    /// </summary>
    [ColumnName("nr_ref")] public virtual long? NrRef { get; set; }
    /// <summary>
    /// Held as a string, not System.Guid, so no format is enforced here.
    /// </summary>
    [ColumnName("guid")] public virtual string Guid { get; set; }
    [ColumnName("typ_notyfikacji")] public virtual int? TypNotyfikacji { get; set; }
    [ColumnName("data_notyfikacji")] public virtual DateTime? DataNotyfikacji { get; set; }
    [ColumnName("id_notyfikacji")] public virtual long? IdNotyfikacji { get; set; }
    [ColumnName("id_pracownika_notyfikacji")] public virtual int? IdPracownikaNotyfikacji { get; set; }
    [ColumnName("typ_odpowiedzi")] public virtual int? TypOdpowiedzi { get; set; }
    [ColumnName("data_odpowiedzi")] public virtual DateTime? DataOdpowiedzi { get; set; }
    [ColumnName("id_odpowiedzi")] public virtual long? IdOdpowiedzi { get; set; }
    [ColumnName("id_pracownika_odpowiedzi")] public virtual int? IdPracownikaOdpowiedzi { get; set; }
    [ColumnName("weryfikacja")] public virtual int? Weryfikacja { get; set; }
    [ColumnName("weryfikacja_wynik")] public virtual string WeryfikacjaWynik { get; set; }
    [ColumnName("kod_ognivo")] public virtual string KodOgnivo { get; set; }
    [ColumnName("typ_wyslanych_danych")] public virtual int? TypWyslanychDanych { get; set; }
    [ColumnName("wyslane_dane")] public virtual string WyslaneDane { get; set; }
    [ColumnName("nazwa_dluznika")] public virtual string NazwaDluznika { get; set; }
    /// <summary>
    /// Like every property here, this is virtual, so a subclass can override its accessors.
    /// </summary>
    [ColumnName("id_czyn_odpowiedzi")] public virtual int? IdCzynOdpowiedzi { get; set; }
}
