using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Launcher;

/// <summary>
/// One row per launched process, keyed by the launcher instance guid rather than the process id.
/// </summary>
[Table("Proces", Schema = "cat")]
public class Process
{
    /// <summary>
    /// Unique Launcher instance guid
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Unique Launcher id 
    /// Remains same between launches on this device
    /// </summary>
    [Required]
    [Column("Instancja")]
    public Guid LauncherId { get; set; }

    /// <summary>
    /// Process name
    /// </summary>

    [Column("NazwaAplikacji")]
    [Required]
    public string ApplicationName { get; set; }

    /// <summary>
    /// Process id
    /// </summary>

    [Required]

    [Column("IdProcesu")]
    public int ProcessId { get; set; }

    /// <summary>
    /// Process name
    /// </summary>

    [Column("NazwaProcesu")]
    [Required]
    public string ProcessName { get; set; }

    /// <summary>
    /// Przypadki klawiszologi, niestandefdowe zamknięcie, 
    /// data wyłączenia 
    /// </summary>

    [Column("DataWylaczenia")]
    public DateTime Deleted { get; set; }
}
