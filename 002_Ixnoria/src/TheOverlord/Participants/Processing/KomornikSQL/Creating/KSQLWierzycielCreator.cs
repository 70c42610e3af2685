/*
 * Builds a Wierzyciel from a KSQLWierzyciel in three steps: id and zwolnienia first, then
 * participant data through IKSQLUczestnikFiller, then pelnomocnicy through
 * IKSQLUczestnikZPelnomocnikamiFiller. Each step receives the object returned by the step before
 * it.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Creating
{
    internal class KSQLWierzycielCreator : IKSQLWierzycielCreator
    {
        private readonly IKSQLUczestnikFiller _uczestnikFiller;
        private readonly IKSQLUczestnikZPelnomocnikamiFiller _uczestnikZPelnomocnikamiFiller;
        private readonly IKSQLZwolnieniaCreator _zwolnieniaCreator;

        public KSQLWierzycielCreator(IKSQLUczestnikFiller uczestnikFiller, IKSQLUczestnikZPelnomocnikamiFiller uczestnikZPelnomocnikamiFiller, IKSQLZwolnieniaCreator zwolnieniaCreator)
        {
            _uczestnikFiller = uczestnikFiller;
            _uczestnikZPelnomocnikamiFiller = uczestnikZPelnomocnikamiFiller;
            _zwolnieniaCreator = zwolnieniaCreator;
        }

        public Wierzyciel CreateWierzyciel(DateTime dataPracy, KSQLWierzyciel ksqlWierzyciel, IEnumerable<KSQLBank> allBanki, bool isLocalDbActive)
        {
            if (ksqlWierzyciel == null)
                return null;

            // A null Zwolnienia is replaced by an empty array because CreateZwolnienia enumerates
            // its argument without checking for null.
            Wierzyciel wierzyciel = new ()
            {
                IdWierzyciela = ksqlWierzyciel.Ident,
                Zwolnienia = _zwolnieniaCreator.CreateZwolnienia(ksqlWierzyciel.Zwolnienia ?? Array.Empty<KSQLZwolnienie>()),
                IsZwolnionyZKosztowSadowychKomorniczych = default //jest w zwolnieniach
            };

            // Uczestnik and its AdresyUczestnika may be null here, and the filler receives them as
            // they are. Both results are cast with as, so a filler that returns something other
            // than a Wierzyciel makes wierzyciel null, and the next step then receives null.
            wierzyciel = _uczestnikFiller.FillUczestnik(wierzyciel, ksqlWierzyciel.Uczestnik, ksqlWierzyciel.Uczestnik?.AdresyUczestnika, allBanki, false, isLocalDbActive) as Wierzyciel;
            wierzyciel = _uczestnikZPelnomocnikamiFiller.FillUczestnikZPelnomocnikami(wierzyciel, ksqlWierzyciel.Pelnomocnicy, dataPracy, allBanki, isLocalDbActive) as Wierzyciel;

            return wierzyciel;
        }
    }
}
