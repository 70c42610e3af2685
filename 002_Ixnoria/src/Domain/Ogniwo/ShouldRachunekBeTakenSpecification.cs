/*
 * Decides whether an account id should be taken. This happens only when the case ends by taking
 * all accounts and the id is absent from the excluded ids.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.Domain.Ogniwo;

public sealed class ShouldRachunekBeTakenSpecification
{
    public bool IsSatisfiedBy(int idRachunkuToBeDetermined, IEnumerable<int> idRachunkiNotToBeTaken, ESposobZakonczeniaSprawy sposobZakonczeniaSprawy)
    {
        if( sposobZakonczeniaSprawy != ESposobZakonczeniaSprawy.PobranieWszystkichRachunkow )
        {
            return false;
        }

        // A null exclusion list becomes empty, so every id passes. For example, id 5 with excluded
        // {3, 5} gives false, and with {3} gives true.
        idRachunkiNotToBeTaken = idRachunkiNotToBeTaken?.ToArray() ?? Array.Empty<int>();
        var isUsedOnAnotheRachunek = idRachunkiNotToBeTaken.Any( x => x == idRachunkuToBeDetermined );
        var result = !isUsedOnAnotheRachunek;

        return result;
    }
}
