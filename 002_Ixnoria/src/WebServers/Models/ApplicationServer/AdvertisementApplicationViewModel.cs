/*
 * Plain data holder pairing an application's internal name with its display name and a flag for
 * whether its version is new.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class AdvertisementApplicationViewModel
    {
        public string ApplicationName
        {
            get;
            set;
        }

        public string DisplayName
        {
            get;
            set;
        }

        public bool IsNewVersion
        {
            get;
            set;
        }
    }
}
