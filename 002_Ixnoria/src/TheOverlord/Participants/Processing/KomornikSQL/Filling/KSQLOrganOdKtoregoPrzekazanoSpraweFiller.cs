/*
 * Copies the previous case signature from the database record of the organ a case came from onto
 * an existing object, and returns it; no other field is touched.
 */
namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Filling
{
    using Ixnoria.Common.Shared.DataContainers;
    using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
    using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

    internal class KSQLOrganOdKtoregoPrzekazanoSpraweFiller : IKSQLOrganOdKtoregoPrzekazanoSpraweFiller
    {
        public OrganOdKtoregoPrzekazanoSprawe FillOrgan(OrganOdKtoregoPrzekazanoSprawe o, KSQLOrganOdKtoregoPrzekazanoSprawe kko)
        {
            o.SygnaturaPoprzedniejSprawy = kko.SygnaturaPoprzedniejSprawy;

            return o;
        }
    }
}
