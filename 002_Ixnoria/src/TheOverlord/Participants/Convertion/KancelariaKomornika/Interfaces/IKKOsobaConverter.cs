/*
 * Declares an internal converter from an Osoby DAL model to KKOsoba, given a nullable idSprawy.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces
{
    internal interface IKKOsobaConverter
    {
        KKOsoba Convert( Osoby osoba, int? idSprawy );
    }
}
