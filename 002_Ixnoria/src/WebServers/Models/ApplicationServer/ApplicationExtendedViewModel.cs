/*
 * Extends the id-and-name application view with display and install details: executable name,
 * default home directory, description, site and an int Tags value. It also adds lifecycle
 * timestamps.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class ApplicationExtendedViewModel : ApplicationMinimalViewModel
    {
        public string DisplayName
        {
            get;
            set;
        }
        public int Tags
        {
            get;
            set;
        }

        public string ExeFileName
        {
            get;
            set;
        }

        public string DefaultHomeDirectory
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string ApplicationSite
        {
            get;
            set;
        }

        public DateTimeOffset Created
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike Created, so a record can exist with no update time set.
        /// </summary>
        public DateTimeOffset? LastUpdated
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable like LastUpdated, so an application record can carry no deletion time at all.
        /// </summary>
        public DateTimeOffset? Deleted
        {
            get;
            set;
        }
    }
}
