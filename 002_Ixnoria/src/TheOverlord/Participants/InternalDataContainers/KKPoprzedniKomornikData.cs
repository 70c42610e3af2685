/*
 * Holds the two case-transfer bodies, the one the case is handed to and the one it came from, as a
 * single pair.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.InternalDataContainers
{
	internal class KKPoprzedniKomornikData
	{
		public KKOrganDoKtoregoPrzekazujemySprawe KKOrganDoKtoregoPrzekazujemySprawe { get; set; }

		public KKOrganOdKtoregoPrzekazanoSprawe KKOrganOdKtoregoPrzekazanoSprawe { get; set; }
	}
}
