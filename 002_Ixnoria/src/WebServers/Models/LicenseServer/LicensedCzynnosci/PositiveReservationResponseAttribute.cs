/*
 * Marker with no members; IsPositive treats EReservationResponse members that carry it as
 * positive.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    public class PositiveReservationResponseAttribute : Attribute
    {
    }
}
