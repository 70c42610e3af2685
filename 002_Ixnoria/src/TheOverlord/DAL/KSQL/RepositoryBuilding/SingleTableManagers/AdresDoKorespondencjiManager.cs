/*
 * Loads correspondence addresses from two sources: rows whose ID is referenced by already loaded
 * AdresDluznika rows, and rows whose IdUczestnika points at loaded Uczestnik rows. The two results
 * are merged and deduplicated by ID.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

#pragma warning disable 1591
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	internal class AdresDoKorespondencjiManager : KSQLSingleTableManagerBase<KSQLContext, AdresDoKorespondencji>
	{
		public AdresDoKorespondencjiManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<AdresDoKorespondencji> includeChecker, Boolean disposeContext)
			: base(contextFactoryMethod, includeChecker, disposeContext)
		{

		}
		
		protected override AdresDoKorespondencji[] Download(KSQLContext context)
		{
			// Keys of rows that other managers already loaded; the helper name suggests a null
			// source yields an empty array rather than an exception.
			var aDL = GetSingleTableData<AdresDluznika>().GetEmptyArrayIfNull(x => x.IdAdresu);
			var dluzniccy = GetSingleTableData<Uczestnik>().GetEmptyArrayIfNull(x => x.ID);

			var addresses = GetDataByPrimaryKey(aDL, context.AdresDoKorespondencji);

			// The three lambdas offer the helper three filter shapes over IdUczestnika: a single
			// id, a min–max range, or a membership list. The list form skips rows with null
			// IdUczestnika.
			var addresses2 = GetData(dluzniccy, context.AdresDoKorespondencji, (set, id) => set.Where(man => man.IdUczestnika == id).ToArray(), (set, min, max) => set.Where(man => man.IdUczestnika >= min && man.IdUczestnika <= max).ToArray(), (set, arr) => set.Where(man => man.IdUczestnika.HasValue && arr.Contains(man.IdUczestnika.Value)).ToArray());

			// An address can match both queries, so DistinctByID keeps one copy per ID.
			var result = addresses.Concat(addresses2).DistinctByID(x => x.ID).ToArray();

			return result;
		}

		/// <summary>
		/// Names the two tables whose data Download reads through GetSingleTableData.
		/// </summary>
		protected override Type[] GetDependencies()
		{
			return new[] { typeof(AdresDluznika), typeof(Uczestnik) };
		}
	}
}
