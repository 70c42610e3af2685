/*
 * Turns a KSQLOprocentowanie array into a new list holding the same elements in the same order,
 * with nothing filtered or changed.
 */
using System.Collections.Generic;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    internal class KSQLOprocentowanieProcessor : IKSQLOprocentowanieProcessor
    {
        public List<KSQLOprocentowanie> Processing(KSQLOprocentowanie[] oprocentowanie)
        {
            List<KSQLOprocentowanie> Result = new List<KSQLOprocentowanie>();
            // A null array throws here, and an empty array gives an empty list.
            foreach (KSQLOprocentowanie p in oprocentowanie) { Result.Add(p); }
            return Result;
        }
    }
}
