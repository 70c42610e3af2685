/*
 * Declares an internal converter from the DAL Komornik model to the public KKKomornik container.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using DTO = Ixnoria.TheOverlord.Participants.PublicDataContainers;


namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKKomornikConverter
    {
        KKKomornik Convert( Komornik komornik );
    }
}
