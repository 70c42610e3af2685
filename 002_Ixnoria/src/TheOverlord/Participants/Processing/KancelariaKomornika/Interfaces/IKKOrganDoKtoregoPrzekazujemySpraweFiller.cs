/*
 * Declares filling an existing OrganDoKtoregoPrzekazujemySprawe from its KK counterpart and
 * returning it, with no bank list or flags.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces
{
    interface IKKOrganDoKtoregoPrzekazujemySpraweFiller
    {
        OrganDoKtoregoPrzekazujemySprawe FillOrgan(OrganDoKtoregoPrzekazujemySprawe o, KKOrganDoKtoregoPrzekazujemySprawe kko);
    }
}
