/*
 * Declares an internal converter that produces KSQLPelnomocnik from DAL.Pelnomocnik or
 * DAL.PelnomocnikDl, singly or as sequences mapped to arrays.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLPelnomocnikConverter
    {
        /// <summary>
        /// As with the Pelnomocnictwo converter, an untyped null argument is ambiguous among these
        /// four overloads.
        /// </summary>
        KSQLPelnomocnik [] Convert( IEnumerable<DAL.Pelnomocnik> pelnomocnicy);
        KSQLPelnomocnik [] Convert( IEnumerable<DAL.PelnomocnikDl> pelnomocnicy );
        KSQLPelnomocnik Convert( DAL.Pelnomocnik pelnomocnik );
        KSQLPelnomocnik Convert( DAL.PelnomocnikDl pelnomocnik );
    }
}
