/*
 * Bank kinds are numbered from 1, so the default value 0 matches no member.
 */
namespace Ixnoria.WebServers.Models.BankiServer.Enums
{
    public enum ERodzajBanku
    {
        Komercyjny = 1,
        Bank_spoldzielczy = 2,
        SKOK = 3
    }
}
