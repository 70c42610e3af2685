using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;
using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
    internal interface IKSQLOrganDoKtoregoPrzekazujemyConverter
    {
        /// <summary>
        /// The kind of organ is nullable.
        /// </summary>
        KSQLOrganDoKtoregoPrzekazujemySprawe Convert(DAL.Uczestnik uczestnik, int? rodzajOrganu);
    }
}
