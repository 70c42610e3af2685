/*
 * Court fields read from the local database; id, number and name may each be missing.
 */
namespace Ixnoria.TheOverlord.Participants.InternalDataContainers
{
	internal class SadFromDBData
	{
		public int? DBDLL_ID_sadu { get; set; }

		public int? DBDLL_Nr_sadu { get; set; }

		public string DBDLL_NazwaSadu { get; set; }
	}
}
