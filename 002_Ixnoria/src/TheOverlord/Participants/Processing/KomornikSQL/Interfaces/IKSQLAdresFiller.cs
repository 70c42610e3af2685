/*
 * Declares filling an existing Adres from a KSQLAdres and returning it, steered by the
 * isAdresKorespondencji flag.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLAdresFiller
    {
        Adres FillAdres(Adres adres, KSQLAdres ksqlAdres, bool isAdresKorespondencji);
    }
}
