/*
 * Loads the bank-account rows that other tables refer to. Download gathers account ids from ten
 * reference columns across eight tables, merges and de-duplicates them, then fetches the matching
 * KontoBankowe rows by primary key. GetDependencies names exactly the eight tables Download reads
 * through GetSingleTableData.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers{
	class KontoBankoweManager: KSQLSingleTableManagerBase<KSQLContext, KontoBankowe>{

		public KontoBankoweManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KontoBankowe> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext){}
		
		protected override KontoBankowe[] Download(KSQLContext context){
			// These id columns may hold null, so nulls are dropped before Value unwraps each id.
			var idsFromPelnomocnictwo = GetSingleTableData<Pelnomocnictwo>().GetEmptyArrayIfNull(x => x.IdKonta).Where(x => x != null).Select(x => x.Value);
			var idsFromPelnomocnictwoDL = GetSingleTableData<PelnomocnictwoDl>().GetEmptyArrayIfNull(x => x.IdKonta).Where(x => x != null).Select(x => x.Value);
			var idsFromPelnomocnik = GetSingleTableData<PelnomocnikDl>().GetEmptyArrayIfNull(x => x.IdKonta).Where(x => x != null).Select(x => x.Value);
			var idsFromPelnomocnikKR = GetSingleTableData<Pelnomocnik>().GetEmptyArrayIfNull(x => x.IdKonta).Where(x => x != null).Select(x => x.Value);
			// Pelnomocnik and Wierzyciel are each read twice, because each has two separate
			// account columns.
			var idsFromPelnomocnikKRZwrot = GetSingleTableData<Pelnomocnik>().GetEmptyArrayIfNull(x => x.IdKontaZwrot).Where(x => x != null).Select(x => x.Value);
			var idsFromWierzycielKRBankowe = GetSingleTableData<Wierzyciel>().GetEmptyArrayIfNull(x => x.IdKontaBankowego).Where(x => x != null).Select(x => x.Value);
			var idsFromWierzycielKRZwrot = GetSingleTableData<Wierzyciel>().GetEmptyArrayIfNull(x => x.IdKontaZwrot).Where(x => x != null).Select(x => x.Value);
			// These three sources skip the null filter and the Value unwrap, so their ids join the
			// list unchanged.
			var idsFromKU = GetSingleTableData<KontoUczestnika>().GetEmptyArrayIfNull(x => x.IdKontaBankowego);
			var idsFromKD = GetSingleTableData<KontoDluznika>().GetEmptyArrayIfNull(x => x.IdKontaBankowego);
			var idsFromKK = GetSingleTableData<KontaKancelarii>().GetEmptyArrayIfNull(x => x.IdKontaBankowego);
			// Distinct means an account referenced several times is requested once: id 5 found in
			// both Pelnomocnik.IdKonta and Wierzyciel.IdKontaZwrot yields a single 5.
			var ids = idsFromPelnomocnictwo.Concat(idsFromPelnomocnictwoDL).Concat(idsFromPelnomocnik).Concat(idsFromPelnomocnikKR).Concat(idsFromPelnomocnikKRZwrot).Concat(idsFromWierzycielKRBankowe).Concat(idsFromWierzycielKRZwrot).Concat(idsFromKD).Concat(idsFromKU).Concat(idsFromKK).Distinct().ToArray();
			return GetDataByPrimaryKey(ids, context.KontoBankowe);
		}

		/// <summary>
		/// Must list every table Download reads; a source added to Download without an entry here
		/// would break this match.
		/// </summary>
		protected override Type[] GetDependencies() => new []{
			typeof(Pelnomocnictwo),
			typeof(PelnomocnictwoDl),
			typeof(PelnomocnikDl),
			typeof(Pelnomocnik),
			typeof(Wierzyciel),
			typeof(KontoUczestnika),
			typeof(KontoDluznika),
			typeof(KontaKancelarii),
		};
	}
}
