/*
 * Declares an internal contract with two overloads, each producing a List<DateTime> from
 * KSQLOprocentowanie rates, a work date and KSQLTypyOdsetek. One overload takes the KSQLRoszczenia
 * and KSQLSplataRoszczen lists, the other their Kmp counterparts, so callers pick the overload by
 * which data set they hold.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLProgiCzasoweProcessor
    {
        List<DateTime> Processing (
                    List<KSQLOprocentowanie> oprocentowanie,
                    List<KSQLRoszczenia> roszczenia,
                    List<KSQLSplataRoszczen> splataRoszcen,
                    DateTime dataPracy,
                    KSQLTypyOdsetek [] typyOdsetek );

        /// <summary>
        /// The parameter order differs from the first overload: dataPracy comes second and the Kmp
        /// lists follow it.
        /// </summary>
        List<DateTime> Processing(
                    List<KSQLOprocentowanie> oprocentowanie,
                    DateTime dataPracy,
                    List<KSQLRoszczeniaKmp> roszczeniaKmp,
                    List<KSQLSplataRoszczenKmp> splataRoszczenKmp,
                    KSQLTypyOdsetek [] typyOdsetek);
    }
}
