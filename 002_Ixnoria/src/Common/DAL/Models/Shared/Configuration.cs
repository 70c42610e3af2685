/*
 * Maps a per-application configuration record to table Konfiguracja in schema sha, holding the
 * config text, its creation time and a flag for whether that text is encrypted. The fluent
 * configuration class sets the column names of the two required strings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Shared;

[Table("Konfiguracja", Schema = "sha")]
public class Configuration
{
    public int Id { get; set; }
    [Required]
    public string ApplicationName { get; set; }
    [Required]
    public string Config { get; set; }
    public DateTime CreationTime { get; set; }
    public bool IsEncrypted { get; set; }

    /// <summary>
    /// Sets only the three values callers supply; IsEncrypted keeps its default false and Id keeps
    /// 0 until set elsewhere.
    /// </summary>
    public Configuration(string applicationName, string config, DateTime creationTime)
    {
        ApplicationName = applicationName;
        Config = config;
        CreationTime = creationTime;
    }
}

public class ConfigurationConfiguration : IEntityTypeConfiguration<Configuration>
{
    public void Configure(EntityTypeBuilder<Configuration> builder)
    {
        builder.Property(x => x.ApplicationName).HasColumnName("ApplicationName");
        builder.Property(x => x.Config).HasColumnName("Config");
    }
}
