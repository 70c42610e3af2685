/*
 * Copies the previous case signature from a KK record of the body a case came from onto the shared
 * container.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Validators.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;

namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Filling
{
    internal class KKOrganOdKtoregoPrzekazanoSpraweFiller : IKKOrganOdKtoregoPrzekazanoSpraweFiller
    {
        /// <summary>
        /// Only SygnaturaPoprzedniejSprawy is set, and the given o is changed in place and
        /// returned.
        /// </summary>
        public OrganOdKtoregoPrzekazanoSprawe FillOrgan(OrganOdKtoregoPrzekazanoSprawe o, KKOrganOdKtoregoPrzekazanoSprawe kko)
        {
            o.SygnaturaPoprzedniejSprawy = kko.SygnaturaPoprzedniejSprawy;
            return o;
        }
    }
}
