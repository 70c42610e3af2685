/*
 * Maps one row of the modyfikacja table to an entity implementing IDatabaseEntity. Each property
 * is bound to its column by a ColumnName attribute, and Ident is the primary key. The class holds
 * no logic. A row links an IdKlucza and an IdPracownika to a table, column, data type and integer
 * operation type, with before and after strings for both data and descriptions.
 */
using System;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;

[TableName("modyfikacja")]
public class Modyfikacja : IDatabaseEntity
{
    /// <summary>
    /// Ident is the only property marked PrimaryKey, so it alone identifies a row.
    /// </summary>
    [ColumnName("ident")]
    [PrimaryKey]
    public virtual int Ident { get; set; }

    [ColumnName("id_klucza")]
    public virtual int IdKlucza { get; set; }
    
    [ColumnName("id_pracownika")]
    public virtual int IdPracownika { get; set; }

    [ColumnName("data_zakl")]
    public virtual DateTime DataZakl { get; set; }

    [ColumnName("tabela")]
    public virtual string Tabela { get; set; }
    
    [ColumnName("kolumna")]
    public virtual string Kolumna { get; set; }

    [ColumnName("typ_danych")]
    public virtual string TypDanych { get; set; }

    [ColumnName("typ_operacji")]
    public virtual int TypOperacji { get; set; }

    /// <summary>
    /// Nullable, so a row may have no IdObcy. The non-nullable int columns default to zero on a new
    /// instance.
    /// </summary>
    [ColumnName("id_obcy")]
    public virtual int? IdObcy { get; set; } 
    
    [ColumnName("id_obcy_ref")]
    public virtual int? IdObcyRef { get; set; }

    /// <summary>
    /// Before and after values are held as strings whatever type TypDanych names.
    /// </summary>
    [ColumnName("dane_przed")]
    public virtual string DanePrzed { get; set; }
    
    [ColumnName("dane_po")]
    public virtual string DanePo { get; set; }
    
    [ColumnName("opis_przed")]
    public virtual string OpisPrzed { get; set; }

    [ColumnName("opis_po")]
    public virtual string OpisPo { get; set; }

    [ColumnName("przyczyna")]
    public virtual int? Przyczyna { get; set; }

    [ColumnName("zrodlo_modyfikacji")]
    public virtual int? ZrodloModyfikacji { get; set; }

    /// <summary>
    /// The only string property declared nullable with a question mark.
    /// </summary>
    [ColumnName("dodatkowy_opis")]
    public virtual string? DodatkowyOpis { get; set; }
}
