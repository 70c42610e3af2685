/*
 * Participant record for the authority a case is passed to, adding the court name and authority
 * type; the court name starts as an empty string.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers;

public class OrganDoKtoregoPrzekazujemySprawe : Uczestnik, IOrganDoKtoregoPrzekazujemySprawe
{
    public virtual string NazwaSadu { get; set; }
    public virtual ETypOrganuPrzekazanieSprawy TypOrganu { get; set; }

    public OrganDoKtoregoPrzekazujemySprawe()
    {
        NazwaSadu = string.Empty;
    }
}
