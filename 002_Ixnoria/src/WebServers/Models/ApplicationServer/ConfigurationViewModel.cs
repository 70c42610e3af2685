/*
 * Configuration record for a launcher and application, holding current settings, default settings
 * and an optional creation time.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer;

public class ConfigurationViewModel
{
    public string? LauncherGUID { get; set; }
    public string? ApplicationName { get; set; }
    public string? Settings { get; set; }

    public string? DefaultSettings { get; set; }

    public DateTime? CreationTime { get; set; }
}
