/*
 * Pairs an application with one version view. The constructor stores both arguments as given,
 * without null checks.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class ApplicationLatestViewModel
    {
        public ApplicationViewModel Application
        {
            get;
            set;
        }

        public VersionViewModel Version
        {
            get;
            set;
        }

        public ApplicationLatestViewModel(ApplicationViewModel application, VersionViewModel version)
        {
            this.Application = application;
            this.Version = version;
        }
    }
}
