/*
 * Holds one application's data for transfer and serializes it with Newtonsoft.Json. Two read-only
 * properties are recomputed from the others on every read and are marked JsonIgnore, so they never
 * appear in the JSON. Equality compares every settable property by value. The hash uses only a
 * subset of those properties, so equal instances always hash alike.
 */
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.ApplicationServer;

/// <inheritdoc cref="Ixnoria.WebServers.Models.ApplicationServer.DAL.Entities.Application"/>
public class ApplicationViewModel
{
    public int Id { get; set; }
    public string? Name { get; set; }
    public string? DisplayName { get; set; }
    public ApplicationType Type { get; set; }
    public VisibilityOptions VisibilityOptions { get; set; }
    public StateOptions StateOptions { get; set; }
    public LaunchOptions LaunchOptions { get; set; }
    public ExtractOptions ExtractOptions { get; set; }
    public string? Description { get; set; }
    public string? ApplicationSite { get; set; }

    public string? DefaultHomeDirectory { get; set; }

    public string? ExeFileName { get; set; }
    [JsonIgnore]
    public string? ExeFullPath => DefaultHomeDirectory is null || ExeFileName is null ? null : Path.Combine(DefaultHomeDirectory, ExeFileName);
    public DateTime? IconModifiedDate { get; set; }
    [JsonIgnore]
    public bool IsLicensed => StateOptions.HasFlagFast(StateOptions.Licensed);

    public bool IsKlikacz { get; set; }

    public override bool Equals(object? obj)
    {
        return obj is ApplicationViewModel other &&
               Id == other.Id &&
               Name == other.Name &&
               DisplayName == other.DisplayName &&
               Type == other.Type &&
               VisibilityOptions == other.VisibilityOptions &&
               StateOptions == other.StateOptions &&
               LaunchOptions == other.LaunchOptions &&
               ExtractOptions == other.ExtractOptions &&
               Description == other.Description &&
               ApplicationSite == other.ApplicationSite &&
               DefaultHomeDirectory == other.DefaultHomeDirectory &&
               ExeFileName == other.ExeFileName &&
               IconModifiedDate == other.IconModifiedDate &&
               IsKlikacz == other.IsKlikacz;
    }
    public override int GetHashCode()
    {
        // HashCode.Combine takes at most eight values, so the properties are hashed in two groups
        // and the two group hashes are combined. IsKlikacz is left out, which still lets equal
        // objects hash alike. Every property is settable, and changing one alters the hash, so an
        // instance should not be modified while it is a dictionary key or a set member.
        var hash = HashCode.Combine(Description,
                                    ApplicationSite,
                                    DefaultHomeDirectory,
                                    ExeFileName,
                                    IconModifiedDate);
        var hash2 = HashCode.Combine(Id,
                                    Name,
                                    DisplayName,
                                    Type,
                                    VisibilityOptions,
                                    StateOptions,
                                    LaunchOptions,
                                    ExtractOptions);
        var hash3 = HashCode.Combine(hash,
                                    hash2);

        return hash3;
    }
}
