/*
 * Declares deriving KKSadKomornikaData from a KKKomornik; that result is the type
 * IKKDluznikCreator.CreateDluznik takes as input.
 */
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKSadKomornikaProcessor
    {
        KKSadKomornikaData Process(KKKomornik komornik, bool isLocalDbActive);
    }
}
