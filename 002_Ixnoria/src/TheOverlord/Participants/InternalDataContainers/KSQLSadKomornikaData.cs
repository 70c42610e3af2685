/*
 * Court record from the database that also carries the court's name as read from it.
 */
namespace Ixnoria.TheOverlord.Participants.InternalDataContainers
{
	internal class KSQLSadKomornikaData : SadFromDBData
	{
		public string NazwaSaduFromDb { get; set; }
	}
}
