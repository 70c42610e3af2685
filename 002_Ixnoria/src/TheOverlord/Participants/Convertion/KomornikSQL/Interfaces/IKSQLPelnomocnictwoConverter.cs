/*
 * Declares an internal converter that produces KSQLPelnomocnictwo from two DAL sources,
 * Pelnomocnictwo and PelnomocnictwoDl, each as a single item or as a sequence.
 */
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces
{
	using DAL = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
    internal interface IKSQLPelnomocnictwoConverter
    {
        /// <summary>
        /// A bare null argument matches all four reference-typed overloads and is ambiguous, so it
        /// must be cast to the intended type.
        /// </summary>
        KSQLPelnomocnictwo [] Convert( IEnumerable<DAL.Pelnomocnictwo> pelnomocnictwa );
        KSQLPelnomocnictwo [] Convert( IEnumerable<DAL.PelnomocnictwoDl> pelnomocnictwa );
        KSQLPelnomocnictwo Convert( DAL.Pelnomocnictwo pelnomocnictwo );
        KSQLPelnomocnictwo Convert( DAL.PelnomocnictwoDl pelnomocnictwo );
    }
}
