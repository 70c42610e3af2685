/*
 * Maps cases and their participants in schema sms. Sprawa holds a case's type, number, year, state
 * and external id, and Uczestnik points to its case through SprawaId and the Sprawa navigation.
 * Computed properties marked NotMapped derive values without adding columns.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.SmartSMS;

[Table(nameof(Sprawa), Schema = "sms")]
public class Sprawa
{
    [JsonIgnore]
    [Key]
    public int Id { get; set; }

    [Required]
    [StringLength(5)]
    public ETypSprawy Typ { get; set; }

    [Required]
    public int Numer { get; set; }

    [Required]
    public int Rok { get; set; }

    [Required]
    public EStanSprawy Stan { get; set; }

    [Required]
    public int ExtSprawaId { get; set; }

    [NotMapped]
    public SygnaturaSprawy Sygnatura => SygnaturaSprawy.Create(Typ, Numer, Rok);
}

public class SprawaConfiguration : IEntityTypeConfiguration<Sprawa>
{
    public void Configure(EntityTypeBuilder<Sprawa> builder)
    {
        // Both enums are stored as their integer values, so renumbering enum members would change
        // the meaning of rows already saved.
        builder.Property(x => x.Typ).HasConversion<int>();
        builder.Property(x => x.Stan).HasConversion<int>();
    }
}


[Table(nameof(Uczestnik), Schema = "sms")]
public class Uczestnik : ICloneable
{
    [JsonIgnore]
    [Key]
    public int Id { get; set; }

    [Required, StringLength(100)]
    public string Nazwa { get; set; }

    [StringLength(11)]
    public string? PESEL { get; set; }

    [StringLength(10)]
    public string? NIP { get; set; }

    [Required]
    public int SprawaId { get; set; }

    [Required]
    public int ExtUczestnikId { get; set; }
    [Required]
    public int ExtDluznikId { get; set; }

    [JsonIgnore]
    public virtual Sprawa Sprawa { get; set; }

    [JsonIgnore]
    [NotMapped]
    public string Identyfikator => (!string.IsNullOrEmpty(NIP) ? NIP : PESEL ?? "");
    [NotMapped]
    [JsonIgnore]
    public bool HasNIP => !string.IsNullOrEmpty(NIP);
    /// <summary>
    /// The copy is shallow, so the clone shares the same Sprawa object rather than getting its own.
    /// </summary>
    public object Clone() => MemberwiseClone();
}
