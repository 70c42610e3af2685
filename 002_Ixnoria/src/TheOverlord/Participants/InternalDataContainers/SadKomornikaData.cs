/*
 * Court data read from the database, plus a nullable database court identifier.
 */
namespace Ixnoria.TheOverlord.Participants.InternalDataContainers;

internal class SadKomornikaData : SadFromDBData
{
    public int? DATABASE_IdSadu { get; set; }
}
