/*
 * Records when one advertisement was shown and closed for a launcher, keyed by the int
 * AdvertisementId and the nullable AdvertisementId_old.
 */
using System;
using Ixnoria.WebServers.Models.Common;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.ApplicationServer.DAL.Models;

[Table("AdvertisementHistory")]
public class AdvertisementHistory : Base
{
    [Required]
    public int AdvertisementId { get; set; }

    [Obsolete("ID jako GUID, do usunięcia")]
    public System.Guid? AdvertisementId_old { get; set; }

    [Required]
    public System.Guid LauncherId { get; set; }
    /// <summary>
    /// Both are nullable, so a row can exist without a display or closing time.
    /// </summary>
    public System.DateTime? DateDisplayed { get; set; }
    public System.DateTime? DateClosing { get; set; }

    /// <summary>
    /// Static, so the non-unique LauncherId index is added only when model-building code calls
    /// this.
    /// </summary>
    public static void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<AdvertisementHistory>().HasIndex(x => x.LauncherId);
    }

    public DoubleID GetAdvertisementId()
    {
        return new DoubleID(AdvertisementId, AdvertisementId_old);
    }
}
