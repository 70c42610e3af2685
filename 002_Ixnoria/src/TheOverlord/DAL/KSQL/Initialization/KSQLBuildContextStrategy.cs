/*
 * Maps each database kind to the context classes it may use, and builds instances of those classes
 * for the shared base strategy. The static constructor fills a fixed table that
 * GetHandledDatabaseAndContextTypes returns. BuildContextInternal picks a constructor by matching
 * the requested type, passes in the provider captured at construction, and reuses the given
 * connection when one is supplied.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsKp;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Ixnoria.TheOverlord.DAL.KSQL.Initialization
{
	internal class KSQLBuildContextStrategy : BuildContextStrategyBase, IBuildContextStrategy
	{
		/// <summary>
		/// Every call and every instance gets this same mutable dictionary, so a change made
		/// through it affects all of them.
		/// </summary>
		private static readonly Dictionary<EDatabaseType, Type[]> TYPES_BINDING;
		private readonly EDBProvider _dbProvider;

		public KSQLBuildContextStrategy(EDBProvider dbProvider) : base()
		{
			_dbProvider = dbProvider;
		}

		public override Dictionary<EDatabaseType, Type[]> GetHandledDatabaseAndContextTypes()
		{
			return TYPES_BINDING;
		}

		protected override IDbContext BuildContextInternal(DatabaseInfo info, Type buildType, DbConnection? conn, bool disableTracking)
		{
			IDbContext bContext;
			// The checks test exact type equality, so a subclass of a listed context does not
			// match and reaches the exception.
			if(buildType == typeof(KSQLContext))
			{
				bContext = conn == null ? new KSQLContext(info, _dbProvider, disableTracking) : new KSQLContext(info, _dbProvider, conn, disableTracking);
			}
			else if(buildType == typeof(KSQLContextSkandok))
			{
				bContext = conn == null ? new KSQLContextSkandok(info, _dbProvider, disableTracking) : new KSQLContextSkandok(info, _dbProvider, conn, disableTracking);
			}
			else if(buildType == typeof(KSQLContextSkandokForInsertionNoEF))
			{
				// This context's constructors take no tracking flag, so disableTracking has no
				// effect here.
				bContext = conn == null ? new KSQLContextSkandokForInsertionNoEF(info, _dbProvider) : new KSQLContextSkandokForInsertionNoEF(info, _dbProvider, conn);
			}
			else if(buildType == typeof(KSQLContextKp))
			{
				bContext = conn == null ? new KSQLContextKp(info, _dbProvider, disableTracking) : new KSQLContextKp(info, _dbProvider, conn, disableTracking);
			}
			#region Ixnoria

			else if(buildType == typeof(IxnoriaContextOverlordStyle))
			{
				bContext = conn == null ? new IxnoriaContextOverlordStyle(info, _dbProvider, disableTracking) : new IxnoriaContextOverlordStyle(info, _dbProvider, conn, disableTracking);
			}
			#endregion Ixnoria
			else
			{
				// Reached for any type without a branch here, including a type that is in the
				// table but was never given a branch.
				throw new ArgumentException($"Unknown DbContext type: {buildType.Name}");
			}
			return bContext;
		}

		static KSQLBuildContextStrategy()
		{
			// Skany is the only kind bound to two context types. Each type listed here also needs
			// a branch in BuildContextInternal, or building it throws.
			TYPES_BINDING = new Dictionary<EDatabaseType, Type[]>() {
				{ EDatabaseType.Main, new Type[]{ typeof(KSQLContext) } },
				{ EDatabaseType.Skany, new Type[]{ typeof(KSQLContextSkandok), typeof(KSQLContextSkandokForInsertionNoEF) } },
				{ EDatabaseType.Ixnoria, new Type[]{ typeof(IxnoriaContextOverlordStyle) } },
				{ EDatabaseType.Kp, new Type[]{ typeof(KSQLContextKp) } },
			};
		}
	}
}
