/*
 * Two fee kinds numbered from 1, so 0 names no member.
 */
namespace Ixnoria.WebServers.Models.LicensesStatisticsServer
{
    public enum ETypOplatyFinito
    {
        DluznikOplataPobrana = 1,
        DluznikMinimalaOplata = 2
    }
}
