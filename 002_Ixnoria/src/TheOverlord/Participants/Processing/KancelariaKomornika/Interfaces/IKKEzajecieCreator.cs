/*
 * Declares mapping a single KKEZajecie into an Ezajecie; this contract has no batch overload.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKEzajecieCreator
    {
        Ezajecie CreateEzajecie(KKEZajecie kkEzajecie);
    }
}
