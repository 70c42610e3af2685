/*
 * Entity Framework maps this class to the TransakcjeNpm table: an amount and a currency per
 * ModulKrezus module, with an integer and a Guid external identifier.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using EnumsNET;

namespace Common.Entities;

/// <summary>
/// Both indexes are unique per module, so within one ModulKrezus each integer ZewnetrznyId and each
/// Guid ZewnętrznyId can appear only once. For example, two rows for the same module with
/// ZewnetrznyId 0 collide when saved. PostgreSQL treats NULLs as distinct, so rows with a null Guid
/// or a null module do not collide.
/// </summary>
[Index(nameof(ModulKrezus), nameof(ZewnetrznyId), IsUnique = true)]
[Index(nameof(ModulKrezus), nameof(ZewnętrznyId), IsUnique = true)]
[Table("TransakcjeNpm")]
public class TransakcjaNpm
{
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Comment("Id w bazie danych")]
    public int Id { get; set; }
    [Comment("Moduł Krezusa, dla którego dokonano transakcji")]
    [Description("ModulKrezus")]
    public string? ModulKrezus { get; set; }
    [Comment("Kwota transakcji")]
    [Description("Kwota")]
    public decimal Wartosc { get; set; }
    [Required]
    [StringLength(20)]
    [Comment("Waluta operacji")]
    public string Waluta { get; set; }
    [Comment("Identyfikator transakcji w CRM'ie")]
    [Description("IDTransakcjiZewnetrzny")]
    public int ZewnetrznyId { get; set; }
    public Guid? ZewnętrznyId { get; set; }
    
#pragma warning restore S2292 // Trivial properties should be auto-implemented
}
