/*
 * Loads the KspWplacajacy rows whose IdKsp points at one of the Ksp rows already read by this
 * manager's base. Download reduces the Ksp data to an int array of IDs and passes it to GetData
 * with an exact-ID query, an inclusive-range query and an ID-list query. GetDependencies names
 * Ksp, the table it reads.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class KspWplacajacyManager : KSQLSingleTableManagerBase<KSQLContext, KspWplacajacy>
	{
		public KspWplacajacyManager (
			Func<KSQLContext> contextFactoryMethod,
			IKSQLIncludeChecker<KspWplacajacy> includeChecker,
			bool disposeContext)
			: base (contextFactoryMethod, includeChecker, disposeContext)
		{ }

		/// <inheritdoc />
		protected override KspWplacajacy[] Download (KSQLContext context)
		{
			// The Ksp rows go through GetEmptyArrayIfNull, then Select and ToArray map each row to
			// its ID, which gives the array the IdKsp filters below test against.
			var dependentIds = GetSingleTableData<Ksp> ().GetEmptyArrayIfNull ().Select (x => x.ID).ToArray ();
			KspWplacajacy[] data = GetData (dependentIds, context.KspWplacajacy, 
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
