/*
 * Declares an internal converter from the DAL Adresy model to the public KKAdres container.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKAdresConverter
    {
        KKAdres Convert(Adresy adres);
    }
}
