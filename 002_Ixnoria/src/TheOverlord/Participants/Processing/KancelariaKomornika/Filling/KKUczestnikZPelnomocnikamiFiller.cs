/*
 * Attaches Pelnomocnik entries to a participant. From all KKPelnomocnik records of a case, it
 * keeps those whose CzyjPelnomocnik and debtor-or-creditor id match the given ones, creates a
 * Pelnomocnik for each through the injected creator, and appends it to the participant's
 * Pelnomocnicy. Both public entry points share the internal routine and return the object they
 * were given.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Filling
{
    internal class KKUczestnikZPelnomocnikamiFiller : IKKUczestnikZPelnomocnikamiFiller
    {
        private readonly IKKPelnomocnikCreator _pelnomocnikCreator;

        public KKUczestnikZPelnomocnikamiFiller(IKKPelnomocnikCreator pelnomocnikCreatorService)
        {
            _pelnomocnikCreator = pelnomocnikCreatorService;
        }
        /// <summary>
        /// The cast succeeds because the internal routine returns the same instance.
        /// </summary>
        public T FillUczestnikZPelnomocnikami<T>(T u, IEnumerable<KKPelnomocnik> pelnomocnicy, int idDluznikaWierzyciela, KKPelnomocnik.ECzyjPelnomocnik czyjPelnomocnik, IEnumerable<KKBank> allBanki, System.DateTime dataPracy, bool isLocalDbActive) where T : UczestnikZPelnomocnikami
        {
            T output = (T)FillUczestnikZPelnomocnikamiINTERNAL(u, pelnomocnicy, idDluznikaWierzyciela, czyjPelnomocnik, allBanki, dataPracy, isLocalDbActive);

            return output;
        }

        public UczestnikZPelnomocnikami FillUczestnikZPelnomocnikamii(UczestnikZPelnomocnikami u, IEnumerable<KKPelnomocnik> pelnomocnicy, int idDluznikaWierzyciela, KKPelnomocnik.ECzyjPelnomocnik czyjPelnomocnik, IEnumerable<KKBank> allBanki, System.DateTime dataPracy, bool isLocalDbActive)
        {
            UczestnikZPelnomocnikami output = FillUczestnikZPelnomocnikamiINTERNAL(u, pelnomocnicy, idDluznikaWierzyciela, czyjPelnomocnik, allBanki, dataPracy, isLocalDbActive);

            return output;
        }

        private UczestnikZPelnomocnikami FillUczestnikZPelnomocnikamiINTERNAL(UczestnikZPelnomocnikami u, IEnumerable<KKPelnomocnik> pelnomocnicy, int idDluznikaWierzyciela, KKPelnomocnik.ECzyjPelnomocnik czyjPelnomocnik, IEnumerable<KKBank> allBanki, System.DateTime dataPracy, bool isLocalDbActive)
        {
            // A null sequence leaves the participant unchanged, no matches add nothing, and
            // existing Pelnomocnicy entries are always kept.
            if (pelnomocnicy != null)
            {
                // Matching on the id alone is not enough. Records with id 3 under CzyjPelnomocnik
                // Dluznik and under another CzyjPelnomocnik value would both pass without the
                // first condition.
                IEnumerable<KKPelnomocnik> pelnomocnicyWTejSprawie = pelnomocnicy.Where(p => p.CzyjPelnomocnik == czyjPelnomocnik && p.Id_dluznika_or_wierzyciela == idDluznikaWierzyciela);
                foreach (KKPelnomocnik item in pelnomocnicyWTejSprawie)
                {
                    // Each matching record gives one new entry, so duplicate records yield
                    // duplicate entries.
                    Pelnomocnik pelnomocnik = _pelnomocnikCreator.CreatePelnomocnik(u, item, allBanki, dataPracy, isLocalDbActive);
                    u.Pelnomocnicy.Add(pelnomocnik);
                }
            }

            return u;
        }
    }
}
