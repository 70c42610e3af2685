/*
 * Declares creation of both organ kinds, DO and OD, from their KSQL counterparts; unlike the plain
 * fillers, each method also takes all KSQLBank entries and the local-database flag.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator
    {
        OrganDoKtoregoPrzekazujemySprawe CreateOrganDO(KSQLOrganDoKtoregoPrzekazujemySprawe o, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
        OrganOdKtoregoPrzekazanoSprawe CreateOrganOD(KSQLOrganOdKtoregoPrzekazanoSprawe o, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive);
    }
}
