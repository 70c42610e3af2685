/*
 * Supplies KSQLBinderBase with the delegates that link ZlecenieKsp to Ksp, matching Ksp.ID against
 * ZlecenieKsp.IdKsp and setting the navigation property on both sides.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class ZlecenieKspToKspBinder : KSQLBinderBase<ZlecenieKsp, Ksp>
    {
        protected override System.Action<Ksp, ZlecenieKsp[]> GetAssignerChildToParent() => (e, arr) => e.ZlecenieKsp = arr;

        /// <summary>
        /// FirstOrDefault needs the System.Linq import, and a null or empty array gives a null
        /// IdKspNavigation.
        /// </summary>
        protected override System.Action<ZlecenieKsp, Ksp[]> GetAssignerParentToChild() => (e, arr) => e.IdKspNavigation = arr?.FirstOrDefault();

        protected override System.Func<Ksp, int?> GetChildKeySelector() => e => e.ID;

        protected override System.Func<ZlecenieKsp, int?> GetParentKeySelector() => e => e.IdKsp;
    }
}
