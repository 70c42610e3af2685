/*
 * Declares filling an existing OrganDoKtoregoPrzekazujemySprawe from its KSQL counterpart and
 * returning it, without bank data.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLOrganDoKtoregoPrzekazujemySpraweFiller
    {
        OrganDoKtoregoPrzekazujemySprawe FillOrgan(OrganDoKtoregoPrzekazujemySprawe o, KSQLOrganDoKtoregoPrzekazujemySprawe kko);
    }
}
