/*
 * Declares creation of a Dluznik from a KKDluznik plus data the caller must gather before the
 * call.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKDluznikCreator
    {
        /// <summary>
        /// Takes KKSadKomornikaData, the case's KKPelnomocnik and KKTrzeciodluznik sequences, the
        /// KKBank list, a working date and the local-database flag, all as arguments.
        /// </summary>
        Dluznik CreateDluznik(KKDluznik kkDluznik, KKSadKomornikaData sadKomornikaDromDBDLLData,
            IEnumerable<KKPelnomocnik> pelnomocnicyInSprawa, IEnumerable<KKTrzeciodluznik> trzeciodluznicyInSprawa,
            IEnumerable<KKBank> banki, DateTime dataPracy, bool isLocalDbActive);
    }
}
