/*
 * Maps one row of historia_modyfikacji_pozycji, keyed by Id, with every column name stated through
 * ColumnName. Every value-type property except Id is nullable, so a missing date, type or id stays
 * null rather than becoming zero; the strings may be null as well.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KK.Models.UtilsEntities;

[TableName("historia_modyfikacji_pozycji")]
public class HistoriaModyfikacjiPozycji : IDatabaseEntity
{
    /// <summary>
    /// No constructor sets a default here, so a new instance starts with Id 0, unlike the -1 used
    /// by Adnotacja and Adresy.
    /// </summary>
    [ColumnName("id")]
    [PrimaryKey]
    public virtual int Id { get; set; }

    [ColumnName("opis")]
    public virtual string Opis { get; set; }

    [ColumnName("data_zmiany")]
    public virtual DateTime? DataZmiany { get; set; }

    [ColumnName("id_sprawy")]
    public virtual int? IdSprawy { get; set; }

    [ColumnName("typ_sprawy")]
    public virtual short? TypSprawy { get; set; }

    [ColumnName("numer_sprawy")]
    public virtual string NumerSprawy { get; set; }

    [ColumnName("stanowisko")]
    public virtual int? Stanowisko { get; set; }

    [ColumnName("symbol_pracownik")]
    public virtual string SymbolPracownik { get; set; }

    [ColumnName("nazwa1")]
    public virtual string Nazwa1 { get; set; }


    [ColumnName("nazwa2")]
    public virtual string Nazwa2 { get; set; }

    [ColumnName("typ_modyfikacji")]
    public virtual short? TypModyfikacji { get; set; }

    [ColumnName("id_dluznika")]
    public virtual int? IdDluznika { get; set; }
}
