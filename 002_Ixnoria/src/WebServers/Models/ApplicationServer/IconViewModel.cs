/*
 * Carries an application's icon bytes and the time they were last changed; the constructor sets
 * all three values at once.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class IconViewModel
    {
        public string ApplicationName { get; set; }
        public byte[] IconData { get; set; }
        public DateTime LastModified { get; set; }

        public IconViewModel(string applicationName, byte[] iconData, DateTime lastModified)
        {
            ApplicationName = applicationName;
            IconData = iconData;
            LastModified = lastModified;
        }
    }
}
