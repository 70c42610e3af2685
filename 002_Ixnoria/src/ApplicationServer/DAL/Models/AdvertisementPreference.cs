/*
 * Maps one row pairing a launcher's Guid with whether it wants advertisements.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.ApplicationServer.DAL.Models;

[Table("AdvertisementPreference")]
public class AdvertisementPreference : Base
{
    public System.Guid LauncherId { get; set; }
    public bool WantsAdvertisements { get; set; }
}
