/*
 * Copies the court name and organ type from a KK record of the body a case is passed to onto the
 * shared container.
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
    internal class KKOrganDoKtoregoPrzekazujemySpraweFiller : IKKOrganDoKtoregoPrzekazujemySpraweFiller
    {
        /// <summary>
        /// Mutates and returns the same o instance, and any other fields of o stay as they were.
        /// </summary>
        public OrganDoKtoregoPrzekazujemySprawe FillOrgan(OrganDoKtoregoPrzekazujemySprawe o, KKOrganDoKtoregoPrzekazujemySprawe kko)
        {
            o.NazwaSadu = kko.NazwaSadu;
            o.TypOrganu = kko.TypOrganu;
            return o;
        }
    }
}
