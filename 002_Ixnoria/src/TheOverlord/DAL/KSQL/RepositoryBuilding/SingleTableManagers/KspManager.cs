/*
 * Loads the Ksp rows tied to the Sprawa IDs that the Sprawa-dependent base class supplies.
 */
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;

using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class KspManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, Ksp>
	{
		public KspManager (
			Func<KSQLContext> contextFactoryMethod,
			IKSQLIncludeChecker<Ksp> includeChecker,
			bool disposeContext)
			: base (contextFactoryMethod, includeChecker, disposeContext)
		{ }

		/// <inheritdoc />
		protected override Ksp[] Download (KSQLContext context)
		{
			// The Ksp rows read here are the ones that KosztWKspManager and KspWplacajacyManager
			// later reduce to IDs through GetSingleTableData<Ksp>.
			int[] dependentIds = GetIdSpraw ();
			Ksp[] data = GetDataByIdSpraw (dependentIds, context.Ksp);
			return data;
		}
	}
}
