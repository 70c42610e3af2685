/*
 * Maps the TransakcjeOnlinePpdHistoria table, a log of steps and exceptions for online card
 * transactions with one row per recorded event. Rows link to TransakcjaOnlinePPD only through the
 * Trx_OrderID value, since no navigation or foreign key is declared.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using EnumsNET;
using Microsoft.EntityFrameworkCore;

namespace Common.Entities;

/// <summary>
/// Both indexes are non-unique, so any number of rows can share an order ID or an Adres; they serve
/// lookups by order and by source location.
/// </summary>
[Table("TransakcjeOnlinePpdHistoria")]
[Index(nameof(Trx_OrderID))]
[Index(nameof(Adres))]
public class TransakcjaOnlinePPDHistoria
{
    /// <summary>
    /// Id, Created and Terminal are init-only, so a history row's identity, time and terminal are
    /// fixed once the object is created.
    /// </summary>
    [Key]
    [Comment("Identyfikator rekordu w bazie danych")]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Id { get; init; }

    [Comment("Iestotny znacznik czasu wydarzenia")]
    public DateTime Created { get; init; }

    [Required]
    [Comment("Znak TreminalID urzątdzenia, które doprowadziło do wystewienia wyjątku")]
    [StringLength(50)]
    public string Terminal { get; init; }

    [Comment("Kod źródłowy wzbudzający wystąpienie wyjątku/opisujący zdarzenie")]
    [Description("Adres")]
    public string? Adres { get; set; }
    [Comment("Numer kroku transakcji, b.np. sprzedaż_przygotowanie = 0, potwierdzenie dla urządzenia PP start =5, 10, 15 itd.")]
    [Description("Krok")]
    public byte Krok { get; set; }
    [Comment("Stan transakcji w momenecwystąpienia wyjątku, b.np. sprzedaż_przygotowanie = 0, czekanie na urządzenie PP = 5, 10, 15 itd.")]
    [Description("Stan")]
    public byte Stan { get; set; }
    [Comment("Znak TreminalID urządzenia PP")]
    [Description("DeviceID")]
    public int DeviceID { get; set; }
    [Comment("Opis zdarzenia doprowadzającego do wyjątku")]
    [Description("Opis")]
    public string? Opis { get; set; }
    [Comment("ID zamówienia w tabeli TransactionOnline (Trx)")]
    [Description("IDTransakcji")]
    public int Trx_OrderID { get; set; }
    [Comment("Kod sposobu sprzedaży UPC")]
    [Description("KodPrzeplywu")]
    public byte Trx_ChannelType { get; set; }
    [Comment("Opis sposobu sprzedaży UPC")]
    [Description("OpisPrzeplywu")]
    public string? Trx_ChannelTypeText { get; set; }
    [Comment("Status transakcji")]
    [Description("Status")]
    public string? TransStatus { get; set; }
    [Comment("Opis z przebiegu prodecury sp")]
    [Description("OpisSp")]
    public string? ProcessState { get; set; }
}
