/*
 * Records whether the launcher with the given LauncherId wants to receive advertisements.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class AdvertisementPreferenceModel
    {
        public Guid LauncherId
        {
            get;
            set;
        }

        public bool WantsAdvertisements
        {
            get;
            set;
        }
    }
}
