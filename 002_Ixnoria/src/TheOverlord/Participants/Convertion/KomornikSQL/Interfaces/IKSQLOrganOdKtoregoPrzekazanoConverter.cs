/*
 * Declares an internal converter from a DAL.Uczestnik, a nullable rodzajOrganu and a
 * poprzedniaSygnatura string to KSQLOrganOdKtoregoPrzekazanoSprawe.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLOrganOdKtoregoPrzekazanoConverter
    {
        KSQLOrganOdKtoregoPrzekazanoSprawe Convert(DAL.Uczestnik uczestnik, int? rodzajOrganu, string poprzedniaSygnatura);
    }
}
