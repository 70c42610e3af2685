/*
 * Copies the court name and organ type from the database record of the organ a case is handed to
 * onto an existing object, and returns that same object.
 */
namespace Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Filling
{
    using Ixnoria.Common.Shared.DataContainers;
    using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
    using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;

    internal class KSQLOrganDoKtoregoPrzekazujemySpraweFiller : IKSQLOrganDoKtoregoPrzekazujemySpraweFiller
    {
        public OrganDoKtoregoPrzekazujemySprawe FillOrgan(OrganDoKtoregoPrzekazujemySprawe o, KSQLOrganDoKtoregoPrzekazujemySprawe kko)
        {
            o.NazwaSadu = kko.NazwaSadu;
            o.TypOrganu = kko.TypOrganu;

            return o;
        }
    }
}
