/*
 * Loads the KosztWKsp rows whose IdKsp points at one of the Ksp rows already read by this
 * manager's base. Download takes the Ksp data through GetSingleTableData, reduces it to IDs and
 * passes them to GetData with three query shapes. GetDependencies names Ksp, the table it reads.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class KosztWKspManager : KSQLSingleTableManagerBase<KSQLContext, KosztWKsp>
	{
		public KosztWKspManager (
			Func<KSQLContext> contextFactoryMethod,
			IKSQLIncludeChecker<KosztWKsp> includeChecker,
			bool disposeContext)
			: base (contextFactoryMethod, includeChecker, disposeContext)
		{ }

		/// <inheritdoc />
		protected override KosztWKsp[] Download (KSQLContext context)
		{
			var dependentIds = GetSingleTableData<Ksp> ().GetEmptyArrayIfNull (x => x.ID);
			// The three lambdas match one ID exactly, an inclusive range (min 5 and max 9 keep
			// IdKsp 5 through 9), or an arbitrary ID list.
			KosztWKsp[] data = GetData (dependentIds, context.KosztWKsp, 
				(set, id) => set.Where (x => (x.IdKsp == id)).ToArray (),
				(set, min, max) => set.Where (x => (x.IdKsp >= min) && (x.IdKsp <= max)).ToArray (),
				(set, arr) => set.Where (x => (arr.Contains (x.IdKsp))).ToArray ()
			);
			return data;
		}
		/// <summary>
		/// Lists Ksp as the one dependency, the same table that Download reads through
		/// GetSingleTableData&lt;Ksp&gt;.
		/// </summary>
		protected override System.Type[] GetDependencies ()
		{
			var x = new[] {
				typeof(Ksp)
			};
			return x;
		}
	}
}
