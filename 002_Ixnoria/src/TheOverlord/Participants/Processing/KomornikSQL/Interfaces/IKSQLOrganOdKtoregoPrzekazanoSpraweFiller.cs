/*
 * Declares filling an existing OrganOdKtoregoPrzekazanoSprawe from its KSQL counterpart and
 * returning it, without bank data.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLOrganOdKtoregoPrzekazanoSpraweFiller
    {
        OrganOdKtoregoPrzekazanoSprawe FillOrgan(OrganOdKtoregoPrzekazanoSprawe o, KSQLOrganOdKtoregoPrzekazanoSprawe kko);
    }
}
