/*
 * Gathers the participants of one case for the KK processing path: debtors, creditors, third-party
 * debtors, attorneys, the bailiff client and both transfer bodies, plus every bank in the
 * database. The constructor and all setters are internal, so code outside the assembly can read
 * this object but cannot build or change it. BankiAdded starts false and can only be set from
 * inside the assembly.
 */
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.InternalDataContainers
{
	internal class KKUczestnicyInputData : UczestnicyInputDataBase
	{
		internal KKUczestnicyInputData()
		{
		}

		public IEnumerable<KKDluznik> DluznicyInSprawa { get; internal set; }

		public IEnumerable<KKWierzyciel> WierzycieleInSprawa { get; internal set; }

		public IEnumerable<KKTrzeciodluznik> TrzeciodluznicyInSprawa { get; internal set; }

		public IEnumerable<KKPelnomocnik> PelnomocnicyInSprawa { get; internal set; }

		public IEnumerable<KKBank> AllBankiInDatabase { get; internal set; }

		public KKKomornik KomornikKlient { get; internal set; }

		public KKOrganDoKtoregoPrzekazujemySprawe Organ_DO_KtoregoPrzekazanaSprawa { get; internal set; }

		public KKOrganOdKtoregoPrzekazanoSprawe Organ_OD_KtoregoPrzekazanaSprawa { get; internal set; }

		internal bool BankiAdded { get; set; } = false;
	}
}
