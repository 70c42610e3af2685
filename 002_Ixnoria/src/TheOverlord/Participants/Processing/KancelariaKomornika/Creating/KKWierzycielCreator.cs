/*
 * Builds a Wierzyciel from a KK creditor record. It fills in order the general participant data,
 * then the creditor's attorneys matched by creditor id, then the creditor-specific fields. Each
 * step returns the object for the next step to use.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Creating
{
	internal class KKWierzycielCreator : IKKWierzycielCreator
	{
		private readonly IKKUczestnikFiller _uczestnikFiller;
		private readonly IKKUczestnikZPelnomocnikamiFiller _uczestnikZPelnomocnikamiFiller;

		public KKWierzycielCreator(IKKUczestnikFiller uczestnikFillerService, IKKUczestnikZPelnomocnikamiFiller uczestnikZPelnomocnikamiFillerService)
		{
			_uczestnikFiller = uczestnikFillerService;
			_uczestnikZPelnomocnikamiFiller = uczestnikZPelnomocnikamiFillerService;
		}

		public Wierzyciel CreateWierzyciel(KKWierzyciel kkWierzyciel, IEnumerable<KKPelnomocnik> pelnomocnicyInSprawa, IEnumerable<KKBank> banki, DateTime dataPracy, bool isLocalDbActive)
		{
			// A missing creditor or a creditor without Osoba yields null instead of a partly
			// filled object.
			if (kkWierzyciel is null)
			{
				return null;
			}
			if (kkWierzyciel.Osoba is null)
			{
				return null;
			}

			Wierzyciel w = new();
			w = _uczestnikFiller.FillUczestnik(w, kkWierzyciel.Osoba, banki, false, isLocalDbActive);
			w = _uczestnikZPelnomocnikamiFiller.FillUczestnikZPelnomocnikami(w, pelnomocnicyInSprawa, kkWierzyciel.IdWierzyciela, KKPelnomocnik.ECzyjPelnomocnik.Wierzyciel, banki, dataPracy, isLocalDbActive);
			// Runs last, so its id and exemption values replace any that the earlier fillers set.
			w = FillWierzycielData(w, kkWierzyciel);
			return w;
		}

		private Wierzyciel FillWierzycielData(Wierzyciel w, KKWierzyciel kkw)
		{
			w.IdWierzyciela = kkw.IdWierzyciela;
			w.Zwolnienia = null;
			// Only an explicit true marks the creditor as exempt from court and bailiff costs.
			w.IsZwolnionyZKosztowSadowychKomorniczych = kkw.ZwolnienieOdKosztowSadowychKomorniczych == true;
			return w;
		}
	}
}
