/*
 * Reservation outcomes are coded by range: 1001 and 1002 are grants and are the only members
 * marked PositiveReservationResponse; 2001 to 2201 are declines.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    public enum EReservationResponse
    {
        [PositiveReservationResponse]
        GrantedFullAmount = 1001,

        [PositiveReservationResponse]
        GrantedButShortened = 1002,

        Declined_NoLicensedCzynnoscSlotsAvailable = 2001,

        /// <summary>
        /// Obsolete only as a warning, so existing uses still compile next to the specific codes
        /// 2003 to 2006.
        /// </summary>
        [Obsolete("Powinno się używać wartości precyzyjnie określających problem z licencją")]
        Declined_LicenseInvalid = 2002,

        Declined_LicenseExpired = 2003,
        Declined_LicenseDeleted = 2004,
        Declined_LicenseSuspended = 2005,
        Declined_NoLicense = 2006,

        Declined_NoIdentifiersRequested = 2101,

        Declined_UnknownError = 2201,
    }
}
