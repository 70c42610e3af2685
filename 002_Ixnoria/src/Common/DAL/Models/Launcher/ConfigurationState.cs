/*
 * Maps one row of the cat.StanKonfiguracji table: a shared setting type, its last state and when
 * it changed. The configuration class below stores both enum properties as integers.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Launcher;

[Table("StanKonfiguracji", Schema = "cat")]
public class ConfigurationState
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Type of setting
    /// </summary>

    [Column("Typ")]
    [Required]
    public SharedSettingEnum Type { get; set; }

    /// <summary>
    /// State of param 
    /// </summary>

    [Column("OstatniaWartosc")]
    [Required]
    public ConfigurationStateEnum LastValue { get; set; }

    /// <summary>
    /// Nothing here converts the value to UTC, so writers must supply a UTC time.
    /// </summary>
    [Column("Data")]
    [Required]
    public DateTime LastModifiedDateUtc { get; set; }
}

public class ConfigurationStateConfiguration : IEntityTypeConfiguration<ConfigurationState>
{
    public void Configure(EntityTypeBuilder<ConfigurationState> builder)
    {
        // Writes the enum as its int value and casts it back on read; the cast does not validate,
        // so an unknown int reads back as that number.
        builder.Property(b => b.Type)
               .HasConversion(b => (int)b, b => (SharedSettingEnum)b);

        builder.Property(b => b.LastValue)
               .HasConversion(b => (int)b, b => (ConfigurationStateEnum)b);
    }
}
