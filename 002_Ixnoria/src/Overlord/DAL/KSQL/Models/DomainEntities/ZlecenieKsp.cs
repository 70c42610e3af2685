/*
 * Maps one row of the zlecenie_ksp table to a class through table and column attributes. The Ident
 * column is the primary key. Three columns may hold NULL, so their properties are nullable int.
 * The money columns are decimal and cannot be NULL.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;

using Dapper.FluentMap.Mapping;

namespace Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;

[TableName("zlecenie_ksp")]
public class ZlecenieKsp : IDatabaseEntity
{

   /// <summary>
   /// Ident is the only property marked as the primary key.
   /// </summary>
   [PrimaryKey]
   [ColumnName("ident")]
   public virtual int Ident { get; set; }
   [ColumnName("id_ksp")]
   public virtual int IdKsp { get; set; }
   /// <summary>
   /// IdObcy and Typ are nullable ints, so a NULL in these columns reads as null rather than zero.
   /// </summary>
   [ColumnName("id_obcy")]
   public virtual int? IdObcy { get; set; }
   [ColumnName("nazwa_1")]
   public virtual string Nazwa1 { get; set; }
   [ColumnName("nazwa_2")]
   public virtual string Nazwa2 { get; set; }
   [ColumnName("nazwa_3")]
   public virtual string Nazwa3 { get; set; }
   [ColumnName("kolumna")]
   public virtual string Kolumna { get; set; }
   [ColumnName("typ")]
   public virtual int? Typ { get; set; }
   [ColumnName("kwota")]
   public virtual decimal Kwota { get; set; }
   [ColumnName("oplata")]
   public virtual decimal Oplata { get; set; }
   [ColumnName("koszty_odl")]
   public virtual decimal KosztyOdl { get; set; }
   [ColumnName("ulga_odl")]
   public virtual decimal UlgaOdl { get; set; }
   [ColumnName("brutto")]
   public virtual decimal Brutto { get; set; }

}
