/*
 * Looks up the district court for a person's address in the local database and copies the result
 * into a SadFromDBData. It returns null when the local database is off or finds no court.
 */
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.Processing.Common.Interfaces;
using LocalDbManager;

namespace Ixnoria.TheOverlord.Participants.Processing.Common
{
	internal class LocalDBSadGetter : ILocalDBSadGetter, ILoggable
	{
		public SadFromDBData GetSadRejonowyByAdresOsoba(string postalCode, string post, string city, string street, string number, bool z_kodem, bool isLocalDbActive)
		{
			// The lookup is skipped entirely so an inactive database is never queried.
			if (isLocalDbActive is false)
			{
				return null;
			}

			var ldbSad = LocalDbAccess.GetSadRejonowyOsoby(postalCode, post, city, street, number, z_kodem);
			// Only the id, number and name of the found court are carried over.
			SadFromDBData result = ldbSad is not null ? new()
			{
				DBDLL_ID_sadu = ldbSad.ID,
				DBDLL_Nr_sadu = ldbSad.Nr_sadu,
				DBDLL_NazwaSadu = ldbSad.Nazwa
			} : null;
			return result;
		}
	}
}
