/*
 * Declares deriving KSQLSadKomornikaData from a KSQLKancelaria; IKSQLDluznikCreator.CreateDluznik
 * takes that type as input.
 */
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces
{
    interface IKSQLSadKomornikaProcessor
    {
        KSQLSadKomornikaData Process(KSQLKancelaria kancelaria, bool isLocalDbActive);
    }
}
