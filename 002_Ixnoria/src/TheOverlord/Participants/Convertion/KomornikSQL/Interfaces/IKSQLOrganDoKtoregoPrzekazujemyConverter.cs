/*
 * Declares an internal converter from a DAL.Uczestnik and a nullable rodzajOrganu to
 * KSQLOrganDoKtoregoPrzekazujemySprawe.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLOrganDoKtoregoPrzekazujemyConverter
    {
        KSQLOrganDoKtoregoPrzekazujemySprawe Convert(DAL.Uczestnik uczestnik, int? rodzajOrganu);
    }
}
