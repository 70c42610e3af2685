/*
 * Pairs application names with a launcher Guid for a view, and the constructor stores the given
 * array reference unchanged.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class AdvertisementApplicationNameViewModel
    {
        public AdvertisementApplicationNameViewModel(string[] applicationsNames, Guid launcherId)
        {
            ApplicationsNames = applicationsNames;
            LauncherId = launcherId;
        }
        public string[] ApplicationsNames { get; set; }
        public Guid LauncherId { get; set; }
    }
}
