/*
 * Input for the KSQL path, the counterpart of the KK participant input. Here participants and
 * banks are arrays rather than sequences, setters are public, and the client is a bailiff office
 * instead of a bailiff. The constructor is still internal.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.InternalDataContainers
{
	internal class KSQLUczestnicyInputData : UczestnicyInputDataBase
	{
		internal KSQLUczestnicyInputData()
		{
		}

		public KSQLDluznik[] DluznicyInSprawa { get; set; }

		public KSQLWierzyciel[] WierzycieleInSprawa { get; set; }

		public KSQLOrganDoKtoregoPrzekazujemySprawe OrganDoKtoregoPrzekazujemySprawe { get; set; }

		public KSQLOrganOdKtoregoPrzekazanoSprawe OrganOdKtoregoPrzekazanoSprawe { get; set; }

		public KSQLKancelaria KancelariaKlienta { get; set; }

		public KSQLBank[] AllBanki { get; set; }
	}
}
