/*
 * IsPositive checks whether an EReservationResponse member carries
 * PositiveReservationResponseAttribute. It passes ReflectionHelpers a selector that maps the
 * attribute to true, with false as the fallback.
 */
namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    public static class ReservationResponseEnumExtensions
    {
        public static bool IsPositive(this EReservationResponse response)
            => ReflectionHelpers.GetAttributeValue<PositiveReservationResponseAttribute, bool>(response, _ => true, false);
    }
}
