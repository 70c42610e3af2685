/*
 * Declares filling a UczestnikZPelnomocnikami from KKPelnomocnik input, given an id, an
 * ECzyjPelnomocnik value, all KKBank entries, a working date and the local-database flag.
 */
using Ixnoria.Common.Shared;
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKUczestnikZPelnomocnikamiFiller
    {
        /// <summary>
        /// This name ends in a doubled i, so it is a separate method from the generic one below,
        /// not an overload of it.
        /// </summary>
        UczestnikZPelnomocnikami FillUczestnikZPelnomocnikamii(UczestnikZPelnomocnikami u,
            IEnumerable<KKPelnomocnik> pelnomocnicy, int idDluznikaWierzyciela, KKPelnomocnik.ECzyjPelnomocnik czyjPelnomocnik,
            IEnumerable<KKBank> allBanki, DateTime dataPracy, bool isLocalDbActive);
        /// <summary>
        /// The generic form is constrained to UczestnikZPelnomocnikami and returns the caller's own
        /// subtype T.
        /// </summary>
        T FillUczestnikZPelnomocnikami<T>(T u, IEnumerable<KKPelnomocnik> pelnomocnicy, int idDluznikaWierzyciela, KKPelnomocnik.ECzyjPelnomocnik czyjPelnomocnik,
            IEnumerable<KKBank> allBanki, DateTime dataPracy, bool isLocalDbActive) where T : UczestnikZPelnomocnikami;

    }
}
