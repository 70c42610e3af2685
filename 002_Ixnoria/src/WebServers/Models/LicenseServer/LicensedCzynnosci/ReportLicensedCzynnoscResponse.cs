/*
 * Result of a usage report: the current usage count, and whether exceeding the reservation
 * suspended the license.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    [Serializable]
    public class ReportLicensedCzynnoscResponse
    {
        public int CurrentUsage { get; set; }

        public bool UsageExceededReservationLicenseGotSuspended { get; set; }
    }
}
