/*
 * Builds a participant's representatives from database rows and attaches them to that participant.
 * Each representative points back at the participant through OsobaReprezentowana. The creator
 * receives the working date, the bank list and the local-database flag as given.
 */
using Ixnoria.Common.Shared;
namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Filling
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Ixnoria.Common.Shared.DataContainers;
    using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
    using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

    internal class KSQLUczestnikZPelnomocnikamiFiller : IKSQLUczestnikZPelnomocnikamiFiller
    {
        private readonly IKSQLPelnomocnicyCreator _pelnomocnicyCreator;

        public KSQLUczestnikZPelnomocnikamiFiller(IKSQLPelnomocnicyCreator pelnomocnicyCreator)
        {
            _pelnomocnicyCreator = pelnomocnicyCreator;
        }

        public UczestnikZPelnomocnikami FillUczestnikZPelnomocnikami(
            UczestnikZPelnomocnikami u,
            IEnumerable<KSQLPelnomocnik> ksqlPelnomocnicy,
            DateTime dataPracy,
            IEnumerable<KSQLBank> allBanki,
            bool isLocalDbActive)
        {
            // Select is lazy, so the back-reference is set only when ToList below enumerates it;
            // the resulting list replaces any earlier Pelnomocnicy.
            var pelnomocnicy = _pelnomocnicyCreator.CreatePelnomocnicy(dataPracy, ksqlPelnomocnicy, allBanki, isLocalDbActive).Select(x =>
              {
                  x.OsobaReprezentowana = u;
                  return x;
              });

            u.Pelnomocnicy = pelnomocnicy.ToList();
            return u;
        }
    }
}
