/*
 * Supplies the delegates a KSQLBinderBase over StanRaty and RataSprawa needs. RataSprawa is keyed
 * by ID and StanRaty by IdRs. The assigners set a RataSprawa's StanRaty array and give each
 * StanRaty its single RataSprawa.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class StanRatyToRataSprawaBinder : KSQLBinderBase<StanRaty, RataSprawa>
    {
        protected override Action<RataSprawa, StanRaty[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.StanRaty = arr;
        }

        protected override Action<StanRaty, RataSprawa[]> GetAssignerParentToChild()
        {
            // A null or empty array gives IdRsNavigation null, and extra elements past the first
            // are ignored.
            return (e, arr) => e.IdRsNavigation = arr?.FirstOrDefault();
        }

        protected override Func<RataSprawa, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<StanRaty, int?> GetParentKeySelector()
        {
            return e => e.IdRs;
        }
    }
}
