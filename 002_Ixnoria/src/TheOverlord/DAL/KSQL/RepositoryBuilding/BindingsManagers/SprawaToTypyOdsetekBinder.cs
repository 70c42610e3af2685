/*
 * Attaches the full list of TypyOdsetek rows to each loaded Sprawa, and does nothing if that table
 * was left out of the load.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SprawaToTypyOdsetekBinder : BinderBase<KSQLRepositoryConfig>
    {
        public override void Bind()
        {
            var data = GetSingleTableData<TypyOdsetek>();
            if (!data.IsIncluded)
                return;

            TypyOdsetek[] typyOdsetek = data.GetEmptyArrayIfNull();
            Sprawa[] sprawy = GetSingleTableData<Sprawa>().GetEmptyArrayIfNull();
            // Each case receives a separate copy of the array, while the TypyOdsetek objects
            // inside it are shared across all cases.
            foreach (var sprawa in sprawy)
                sprawa.TypyOdsetekNavigation = typyOdsetek.ToArray();
        }
    }
}
