/*
 * Court record from the database that also carries a nullable court id.
 */
namespace Ixnoria.TheOverlord.Participants.InternalDataContainers
{
	internal class KKSadKomornikaData : SadFromDBData
	{
		public int? DATABASE_IdSadu { get; set; }
	}
}
