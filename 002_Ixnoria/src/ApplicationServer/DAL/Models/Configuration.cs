using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.ApplicationServer.DAL.Models;

/// <summary>
/// Konfiguracja dedykowana dla launchera.
/// </summary>
[Table("Configuration")]
public class Configuration : Base
{
    /// <summary>
    /// ID launchera organizacji (GUID).
    /// </summary>
    [Required]
    public string LauncherGUID { get; set; }

    /// <summary>
    /// ID organizacji.
    /// </summary>
    [Required]
    public int OrganizationID { get; set; }

    /// <summary>
    /// ID organizacji (GUID).
    /// </summary>
    [Obsolete("ID jako GUID, do usunięcia")]
    public string OrganizationGUID { get; set; }

    /// <summary>
    /// Nazwa aplikacji.
    /// </summary>
    [Required]
    public string ApplicationName { get; set; }

    /// <summary>
    /// Wersja aplikacji.
    /// </summary>
    [Required]
    public int Version { get; set; }

    /// <summary>
    /// Ustawienia.
    /// </summary>
    [Required]
    public string Settings { get; set; }
}
