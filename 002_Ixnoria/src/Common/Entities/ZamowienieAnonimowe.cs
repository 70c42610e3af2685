/*
 * Maps ZamowieniaAnonimowe, orders without a user account, each found by its Token and valid until
 * WazneDo. An order is marked out of date through Nieaktualne, two date fields and a reason of at
 * most 200 characters.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Common.Entities;

/// <summary>
/// The unique Token index allows one order per token, so a second insert with the same token fails
/// on save.
/// </summary>
[Table("ZamowieniaAnonimowe")]
[Index(nameof(Token), IsUnique = true)]
public class ZamowienieAnonimowe
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Comment("Indentyfikator zamówienia")]
    public Guid Id { get; init; }

    [Required]
    [StringLength(100)]
    [Comment("Token przy którym załadowane były pozycje zamówienia")]
    public string Token { get; init; }

    [Comment("Moment do kiedy token jest aktualny")]
    public DateTime WazneDo { get; set; }
    [Comment("Data utworzenia zamówienia w systemie FIT")]
    [Description("Utworzony")]
    public DateTime Utworzony { get; set; }
    [Comment("Informacja o nieaktualnym zamówieniu")]
    [Description("Nieaktualne")]
    public bool Nieaktualne { get; set; }
    [Comment("Do kiedy zamówienie było aktualne")]
    [Description("NiekatualneOd")]
    public DateTime? NiekatualneOd { get; set; }
    [Comment("Moment w Postgresie kiedy to zamówienie zostało ustawione jako nieaktualne")]
    [Description("NiekatualneOdSystemowy")]
    public DateTime? NiekatualneOdSystemowy { get; set; }
    [Comment("Przyczyna nieaktualności zamówienia")]
    [Description("PrzyczynaNieakutalności")]
    [StringLength(200)]
    public string? PrzyczynaNieakutalności { get; set; }
}
