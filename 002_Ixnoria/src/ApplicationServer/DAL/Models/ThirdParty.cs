/*
 * Entity Framework entity for the ThirdParty table, describing an external program by its name,
 * executable file name, default home directory, the name of the setting that holds its directory,
 * and a dependency value.
 */
using Ixnoria.Domain.Abstractions.Common;
using Ixnoria.WebServers.Shared.Abstractions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.ApplicationServer.DAL.Models;

[Table("ThirdParty")]
public class ThirdParty : Base
{
    [Required]
    public string Name { get; set; }
    [Required]
    public string HomeDirectorySettingName { get; set; }
    [Required]
    public string ExeFileName { get; set; }
    [Required]
    public string DefaultHomeDirectory { get; set; }
    [Required]
    public int DependencyValue { get; set; }
}
