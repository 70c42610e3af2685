/*
 * Declares a void step that updates a given Pelnomocnik from a nullable integer code.
 */
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKTypPelnomocnikaProcessor
    {
        void ProcessTypPelnomocnika(Pelnomocnik pelnomocnik, int? typPelmonocnikaKKCode);
    }
}
