/*
 * Entity Framework entity that stores a database schema as compressed JSON, with one row per
 * schema hash, third-party type and database provider. Its static OnModelCreating adds a unique
 * composite index over those three columns and a separate index on Hash alone.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.WebServers.Shared.Abstractions;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Shared.Abstractions.Entities;
using Newtonsoft.Json;

namespace Ixnoria.ApplicationServer.DAL.Models;

/// <summary>
/// Stored database schema, one row per Hash, ThirdPartyType and DBProvider.
/// </summary>
[Table("SupportedDbSchema")]
public class SupportedDbSchema : DbEntityBase<int>
{
    /// <summary>
    /// Kept beside the integer key inherited from DbEntityBase&lt;int&gt;, so each row carries both
    /// ID forms.
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public virtual Guid Id_old { get; set; }
    [Required]
    public int Hash { get; set; }
    [Required]
    public string CompressedJson { get; set; }
    [Required]
    public string OverlordVersion { get; set; }
    [Required]
    public DateTimeOffset CreationTime { get; set; }
    [Required]
    public bool IsMainSchema { get; set; } = false;
    [Required]
    public EMelnotor ThirdPartyType { get; set; }
    [Required]
    public EDBProvider DBProvider { get; set; }
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Because the index is unique, saving a second row with the same Hash, ThirdPartyType and
        // DBProvider fails at the database.
        modelBuilder.Entity<SupportedDbSchema>()
            .HasIndex(s => new
            {
                s.Hash,
                s.ThirdPartyType,
                s.DBProvider,
            })
            .IsUnique();
        // Not unique: the same Hash may be stored for another provider or third-party type.
        modelBuilder.Entity<SupportedDbSchema>()
            .HasIndex(s => s.Hash);
    }
}
