/*
 * For each loaded case, trims the seizure letters on each debtor's bank account so that only
 * entries addressed to an addressee of the case's own letters remain.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding;

public class KSQLDBRepositoriesPostProcessor
{
    public void Process(IEnumerable<Sprawa> sprawy)
    {
        foreach (var sprawa in sprawy)
        {
            FixEzajecia(sprawa);
        }
    }

    private void FixEzajecia(Sprawa sprawa)
    {
        if (sprawa.Dluznik is null)
        {
            return;
        }

        // Addressee IDs are computed once per case, on the first account that has seizure letters,
        // and reused for the remaining accounts.
        int[]? czynnoscIds = null;

        foreach (var dluznik in sprawa.Dluznik)
        {
            if (dluznik.KontoDluznika is null)
            {
                break;
            }

            foreach (var kontoDluznika in dluznik.KontoDluznika)
            {
                if (kontoDluznika?.IdKontaBankowegoNavigation?.PismoZajecieNavigation is null)
                {
                    break;
                }

                czynnoscIds ??= sprawa.Czynnosc
                    .SelectMany(x =>
                        x.Pismo.SelectMany(x =>
                            x.AdresatPisma.Select(x => x.ID))).Distinct().ToArray();

                // For IDs {3, 5}, entries with IdAdresataPisma 3, 4 and 5 reduce to 3 and 5;
                // Distinct keeps any entry from being duplicated.
                kontoDluznika.IdKontaBankowegoNavigation.PismoZajecieNavigation = kontoDluznika
                    .IdKontaBankowegoNavigation.PismoZajecieNavigation
                    .Join(
                        czynnoscIds,
                        x => x.IdAdresataPisma,
                        y => y,
                        (x, y) => x)
                    .ToList();
            }
        }
    }
}
