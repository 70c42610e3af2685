/*
 * Groups lists of applications, versions, custom versions and icons into one catalog. Each list
 * stays null until assigned, so readers must check before iterating.
 */
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class ApplicationServerCatalog
    {
        public List<ApplicationViewModel> Applications
        {
            get;
            set;
        }

        public List<VersionExtendedViewModel> Versions
        {
            get;
            set;
        }

        public List<CustomVersionExtendedViewModel> CustomVersions
        {
            get;
            set;
        }

        public List<IconViewModel> Icons
        {
            get;
            set;
        }

    }
}
