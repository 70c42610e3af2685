/*
 * Loads the KosztWSprawie rows tied to the Sprawa IDs that the Sprawa-dependent base class
 * supplies.
 */
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;

using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class KosztWSprawieManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, KosztWSprawie>
	{
		public KosztWSprawieManager (
			Func<KSQLContext> contextFactoryMethod,
			IKSQLIncludeChecker<KosztWSprawie> includeChecker,
			bool disposeContext)
			: base (contextFactoryMethod, includeChecker, disposeContext)
		{ }

		/// <inheritdoc />
		protected override KosztWSprawie[] Download (KSQLContext context)
		{
			// GetIdSpraw provides the Sprawa IDs, and GetDataByIdSpraw filters
			// context.KosztWSprawie by them, so no ID-matching lambdas are written here.
			int[] dependentIds = GetIdSpraw ();
			KosztWSprawie[] data = GetDataByIdSpraw (dependentIds, context.KosztWSprawie);
			return data;
		}
	}
}
