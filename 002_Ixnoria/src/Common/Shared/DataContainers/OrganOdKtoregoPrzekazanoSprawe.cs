/*
 * Extends the receiving-authority record with the previous case's reference number, which starts
 * as an empty string.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers;

public class OrganOdKtoregoPrzekazanoSprawe : OrganDoKtoregoPrzekazujemySprawe, IOrganOdKtoregoPrzekazanoSprawe
{
    public virtual string SygnaturaPoprzedniejSprawy { get; set; }

    public OrganOdKtoregoPrzekazanoSprawe()
    {
        SygnaturaPoprzedniejSprawy = string.Empty;
    }
}
