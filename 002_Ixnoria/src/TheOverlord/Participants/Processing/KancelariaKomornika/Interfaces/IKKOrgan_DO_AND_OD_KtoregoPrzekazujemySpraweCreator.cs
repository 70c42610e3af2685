/*
 * Declares creation of both organ kinds, DO and OD, from their KK counterparts; unlike the plain
 * fillers, each method also takes the KKBank list and the local-database flag.
 */
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKOrgan_DO_AND_OD_KtoregoPrzekazujemySpraweCreator
    {
        OrganDoKtoregoPrzekazujemySprawe CreateOrganDO(KKOrganDoKtoregoPrzekazujemySprawe o, IEnumerable<KKBank> banki, bool isLocalDbActive);
        OrganOdKtoregoPrzekazanoSprawe CreateOrganOD(KKOrganOdKtoregoPrzekazanoSprawe o, IEnumerable<KKBank> banki, bool isLocalDbActive);
    }
}
