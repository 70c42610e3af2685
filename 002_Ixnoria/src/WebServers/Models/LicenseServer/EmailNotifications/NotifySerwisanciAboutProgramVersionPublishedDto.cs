/*
 * Serializable payload naming a program and a version, with the description carried as a Base64
 * string.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.EmailNotifications;

[Serializable]
public class NotifySerwisanciAboutProgramVersionPublishedDto
{
    public virtual string Program { get; set; }
    public virtual string Version { get; set; }
    public virtual string DescriptionBase64 { get; set; }
}
