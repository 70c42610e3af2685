/*
 * Three server locations with implicit values 0 to 2, in declaration order.
 */
namespace Ixnoria.Domain.WebServers;

public enum EServerLocation
{
    Produkcyjny,
    LokalnyImitujacyProdukcyjny,
    LokalnyKomputer
}
