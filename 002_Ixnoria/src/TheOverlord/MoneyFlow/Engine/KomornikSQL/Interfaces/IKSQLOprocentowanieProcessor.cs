/*
 * Declares an internal contract that takes an array of KSQLOprocentowanie and returns a List of
 * the same element type.
 */
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System.Collections.Generic;
 

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces
{
    internal interface IKSQLOprocentowanieProcessor
    {
        List<KSQLOprocentowanie> Processing( KSQLOprocentowanie[] oprocentowanie );
    }
}
