/*
 * Loads the Uczestnik rows whose keys appear in rows already loaded for other tables, in two
 * rounds. Download asks the base for the current round. Round 1 gathers ids from the tables listed
 * in GetDependencies. Round 2 gathers them from the Wierzytelnosc and Wynagrodzenie tables that
 * GetDependenciesForRound ties to round 2. In both rounds the ids go to GetDataByPrimaryKey
 * against context.Uczestnik.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	// ReSharper disable once UnusedType.Global
	internal class UczestnikManager : KSQLSingleTableManagerBase< KSQLContext, Uczestnik >
	{
		public UczestnikManager(Func< KSQLContext > contextFactoryMethod, IKSQLIncludeChecker< Uczestnik > includeChecker, bool disposeContext ) : base( contextFactoryMethod, includeChecker, disposeContext )
		{
		}

		protected override Uczestnik[] Download( KSQLContext context )
		{
			// Only rounds 1 and 2 are handled; any other number reaches the default branch and
			// throws InvalidOperationException.
			int nrRundyLays = GetCurrentRoundNumber( );
			switch( nrRundyLays )
			{
				case 1:
				{
					// These five IdUczestnika columns are plain ints, so they need no null
					// filtering.
					int[] idUczestnika = GetSingleTableData< Dluznik >( ).GetEmptyArrayIfNull( x => x.IdUczestnika );
					int[] idWierzyciela = GetSingleTableData< Wierzyciel >( ).GetEmptyArrayIfNull( x => x.IdUczestnika );
					int[] idBanku = GetSingleTableData< Bank >( ).GetEmptyArrayIfNull( x => x.IdUczestnika );
					int[] idPelnomocnika = GetSingleTableData< Pelnomocnik >( ).GetEmptyArrayIfNull( x => x.IdUczestnika );
					int[] idPelnomocnikaDl = GetSingleTableData< PelnomocnikDl >( ).GetEmptyArrayIfNull( x => x.IdUczestnika );
					// These columns are nullable, so rows with no participant id are dropped
					// before the ids are kept.
					int[] idAdresataPisma = GetSingleTableData< AdresatPisma >( )
						.GetEmptyArrayIfNull( x => x.IdUczestnika ).Where( x => x.HasValue ).Select( x => x!.Value )
						.ToArray( );
					int[] idKspWplacajacego = GetSingleTableData< KspWplacajacy >( )
						.GetEmptyArrayIfNull( x => x.IdUczestnika ).Where( x => x.HasValue ).Select( x => x!.Value )
						.ToArray( );
					// Sprawa is read twice because each case can reference two participants,
					// through IdKancelariiDo and IdKancelarii.
					int[] idKancelariiDo = GetSingleTableData< Sprawa >( )
						.GetEmptyArrayIfNull( x => x.IdKancelariiDo ).Where( x => x.HasValue ).Select( x => x!.Value )
						.ToArray( );
					int[] idKancelarii = GetSingleTableData< Sprawa >( )
						.GetEmptyArrayIfNull( x => x.IdKancelarii ).Where( x => x.HasValue ).Select( x => x!.Value )
						.ToArray( );
					// Distinct removes ids shared across sources. For example, Dluznik ids [5, 7]
					// and Wierzyciel id [7] give the keys [5, 7], so each Uczestnik is requested
					// once.
					int[] idPrimaryKey = idUczestnika.Concat( idWierzyciela ).Concat( idAdresataPisma )
						.Concat( idBanku ).Concat( idKspWplacajacego ).Concat( idPelnomocnika ).Concat( idPelnomocnikaDl )
						.Concat( idKancelariiDo ).Concat( idKancelarii ).Distinct( ).ToArray( );
					Uczestnik[] toReturn = GetDataByPrimaryKey( idPrimaryKey, context.Uczestnik );
					return toReturn;
				}

				case 2:
				{
					IEnumerable< int > idWierzytelnosc = GetSingleTableData< Wierzytelnosc >( )
						.GetEmptyArrayIfNull( x => x.Id3dlu ).Where( x => x.HasValue ).Select( x => x!.Value );
					SingleTableData< Wynagrodzenie > wynagrodzenieSingleTable = GetSingleTableData< Wynagrodzenie >( );
					IEnumerable< int > idWyplacajacego = wynagrodzenieSingleTable
						.GetEmptyArrayIfNull( x => x.IdWyplacajacego ).Where( x => x.HasValue ).Select( x => x!.Value );
					// IdPobierajacego is a plain int and needs no null filter, unlike
					// IdWyplacajacego from the same table data.
					int[] idPobierajacego = wynagrodzenieSingleTable
						.GetEmptyArrayIfNull( x => x.IdPobierajacego );
					// No Distinct is applied here, so an id found in several sources is passed on
					// repeated.
					int[] idPrimaryKey = idWierzytelnosc.Concat( idWyplacajacego ).Concat( idPobierajacego ).ToArray( );
					Uczestnik[] toReturn = GetDataByPrimaryKey( idPrimaryKey, context.Uczestnik );
					return toReturn;
				}

				default: throw new InvalidOperationException( $"Nie zaimplementowano służby Uczestnika na {nrRundyLays}. rundę." );
			}
		}

		protected override Type[] GetDependencies( )
		{
			Type[] toReturn = new[ ]
			{
				typeof( Dluznik ),
				typeof( Pelnomocnik ),
				typeof( Sprawa ),
				typeof( AdresatPisma ),
				typeof( KspWplacajacy ),
				typeof( PelnomocnikDl ),
				typeof( Wierzyciel ),
				typeof( Bank ),
			};
			return toReturn;
		}

		/// <summary>
		/// Pairs Wierzytelnosc and Wynagrodzenie with round 2, matching the tables read in the
		/// second case of Download.
		/// </summary>
		protected override TypeKey[ ] GetDependenciesForRound( )
		{
			TypeKey[ ] toReturn = new TypeKey[ ]
			{
				new TypeKey( typeof( Wierzytelnosc ), 2 ),
				new TypeKey( typeof( Wynagrodzenie ), 2 )
			};
			return toReturn;
		}
	}
}
