/*
 * Maps TransakcjeOnlinePpd, one row per online card payment order, keyed by a database identity.
 * Two progress codes, ProcessState and ProcessState2, each with its own text, are kept separately,
 * and the Action fields hold the last decision. Attribute limits set column lengths and
 * nullability, and each Comment text becomes a database column comment.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using EnumsNET;
using Microsoft.EntityFrameworkCore;

namespace Common.Entities;

/// <summary>
/// Only one row per Trx_OrderID is allowed, so inserting a second row for the same order ID fails
/// when saved.
/// </summary>
[Table("TransakcjeOnlinePpd")]
[Index(nameof(Trx_OrderID), IsUnique = true)]
public class TransakcjaOnlinePPD
{
    /// <summary>
    /// The database fills this on insert, and it is init-only, so code cannot reassign it later.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Comment("Identyfikator rekordu w bazie danych")]
    public int Id { get; init; }
    [Comment("Głowny znacznik, terminal UPC jeśli = true i terminal HPC jeśli = false")]
    [Description("AktywneOknoUPC")]
    public bool AktywneOknoUPC { get; set; }
    [Comment("Numer portfela na karcie płatniczej, w zaszyfrowanej formie")]
    [Description("MsgAuthResponse_PAR")]
    public byte[]? MsgAuthKryptogram { get; set; }
    /// <summary>
    /// Text longer than two characters is rejected by the varchar(2) column.
    /// </summary>
    [Comment("Kod potwierdzenia otrzymany z terminala UPC, jeśli odmowa autoryzacji, recordset 2")]
    [Description("MsgAuthResponseCode")]
    [StringLength(2)]
    public string? MsgAuthResponseCode { get; set; }
    [Comment("Słowny opis Kodu potwierdzenia otrzymany z terminala UPC, jeśli odmowa autoryzacji, recordset 2")]
    [Description("MsgAuthResponseText")]
    public string? MsgAuthResponseText { get; set; }
    [Required]
    [Comment("Zsynchronizowany Kod Przebiegu z oknem decyzji")]
    [Description("ProcessState")]
    public byte ProcessState { get; set; }
    [Comment("Opis z przebiegu prodecury sp, pierwszy recordset")]
    [Description("ProcessStateText")]
    public string? ProcessStateText { get; set; }
    /// <summary>
    /// This is kept apart from ProcessState, so the two codes can differ for the same row; both
    /// range from 0 to 255.
    /// </summary>
    [Required]
    [Comment("Zsynchronizowany Kod Przebiegu z urządzeniem PP")]
    [Description("ProcessState2")]
    public byte ProcessState2 { get; set; }
    [Comment("Opis z komunikacja z urządzeniem PP")]
    [Description("ProcessStateText2")]
    public string? ProcessStateText2 { get; set; }
    /// <summary>
    /// The 50-character limit equals that of TransakcjaOnlinePPDHistoria.Terminal, so a terminal ID
    /// stored here also fits there.
    /// </summary>
    [StringLength(50)]
    [Required]
    [Comment("Znak TreminalID urządzenia, które przeprowadza transakcję")]
    [Description("UPC_TreminalID")]
    public string TerminalID { get; set; }
    [Comment("Znak DeviceID urządzenia, który przeprowadza transakcję")]
    [Description("UPC_DeviceID")]
    public int DeviceID { get; set; }
    /// <summary>
    /// This is stored as text of up to 20 characters even though the listed states are numbers, so
    /// comparisons against it are string comparisons.
    /// </summary>
    [Required]
    [Comment("flaga ostatniego stanu transakcji, b.np. sprzedaż_przygotowanie = 0, czekanie na urządzenie PP = 5, 10, 15 itd.")]
    [Description("Trx_State")]
    [StringLength(20)]
    public string TransStatus { get; set; }
    [Comment("Czas transakcji")]
    [Description("Trx_Data")]
    public DateTime Created { get; init; }
    [Comment("Kod sposobu sprzedaży UPC")]
    [Description("Trx_KodPrzeplywu")]
    public byte Trx_ChannelType { get; set; }
    [Comment("Opis sposobu sprzedaży UPC")]
    [Description("Trx_OpisPrzeplywu")]
    public string? Trx_ChannelTypeText { get; set; }
    [Comment("Zawartość pola informacyjnego do wyświetlenia na karcie płatniczej")]
    [Description("Trx_InfoDlaKlienta")]
    public string? Trx_MerchantData { get; set; }
    [Comment("Zawartość pola informacyjnego do wyświetlenia na bon trenera")]
    [Description("Trx_InfoDlaTrenera")]
    public string? Trx_OrderDescription { get; set; }
    /// <summary>
    /// TransakcjaOnlinePPDHistoria indexes the same order ID without uniqueness, so one row here
    /// can have many history rows.
    /// </summary>
    [Required]
    [Comment("ID zamówienia w tabeli TransakcjeOnline")]
    [Description("Trx_OrderID")]
    public int Trx_OrderID { get; set; }
    [Comment("Numer, który należy podać w syst. autoryzacyjnym, np. wartość silnika operacyjnego UPC")]
    [Description("Trx_ReferralMessage")]
    public string? Trx_ReferralMessage { get; set; }
    [Comment("Czas transakcji przy urządzeniu PP")]
    [Description("Trx_TransDate")]
    public DateTime? Trx_TransDate { get; set; }
    [Comment("Kwota transakcji do zatwierdzenia na POS")]
    [Description("Trx_TransTotal")]
    public decimal? Trx_TransTotal { get; set; }
    [Comment("Kod waluty wyświetlany klientowi na terminalu UPC")]
    [Description("Trx_Waluta")]
    public string? Trx_Waluta { get; set; }
    [Comment("Numer portfela na karcie płatniczej, w zaszyfrowanej formie")]
    [Description("Trx_WspUzia_PAR")]
    public byte[]? Trx_WspUzia_PAR { get; set; }
    /// <summary>
    /// The limit of 15 characters is the length of the longest dotted IPv4 text, 255.255.255.255.
    /// </summary>
    [Comment("Adres IP użytkownika")]
    [Description("UserIP")]
    [Required]
    [StringLength(15)]
    public string UserIP { get; set; }

    [Comment("Logiczny RealIP w przypadku przekierowania, inaczej RemoteIPAddr")]
    [Description("FinalIP")]
    [StringLength(15)]
    public string? FinalIP { get; set; }
    /// <summary>
    /// The limit fits a two-letter code such as en, and the field is required, so it must be set
    /// before saving.
    /// </summary>
    [Required]
    [StringLength(2)]
    [Comment("Wybrany język, domyślnie = en")]
    [Description("UserLanguage")]
    public string UserLanguage { get; set; }
    /// <summary>
    /// The text Action fields default to empty strings, so they are never null on a new row;
    /// ActionTime stays null until assigned.
    /// </summary>
    [Comment("znak TreminalID urządzenia ostatniej decyzji")]
    public string ActionDeviceName { get; set; } = string.Empty;
    [Comment("Identyfikator urządzenia ostatniej decyzji")]
    public int ActionDeviceId { get; set; }
    [Comment("czas ostatniej decyzji")]
    public DateTime? ActionTime { get; set; }
    [Comment("Stan urządzenia ostatniej decyzji")]
    public string ActionState { get; set; } = string.Empty;
    [Comment("Wartosc UnitRef zwrociona w XML w czasie autoryzacji (tylko POS Szafa")]
    public string UnitRef { get; set; } = string.Empty;
}
