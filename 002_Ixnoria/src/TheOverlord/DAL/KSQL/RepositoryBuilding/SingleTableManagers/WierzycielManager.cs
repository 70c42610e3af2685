/*
 * Loads the Wierzyciel rows for the case ids supplied by the Sprawa-dependent base. Download takes
 * those ids from GetIdSpraw and matches them against context.Wierzyciel through GetDataByIdSpraw.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	// ReSharper disable once UnusedType.Global
	internal class WierzycielManager : KSQLSprawaDependentSingleTableManagerBase< KSQLContext, Wierzyciel >
	{
		public WierzycielManager( Func< KSQLContext > contextFactoryMethod, IKSQLIncludeChecker< Wierzyciel > includeChecker, bool disposeContext ) : base( contextFactoryMethod, includeChecker, disposeContext )
		{
		}

		/// <summary>
		/// The caller supplies the context, and the matched rows are returned as they are, with no
		/// further filtering.
		/// </summary>
		protected override Wierzyciel[] Download( KSQLContext context )
		{
			int[] idSpraw = GetIdSpraw( );
			Wierzyciel[] toReturn = GetDataByIdSpraw( idSpraw, context.Wierzyciel );
			return toReturn;
		}
	}
}
