/*
 * Collects the RataKsp rows that reference any Ksp, Rata or StanRaty ID from the data returned by
 * GetSingleTableData. GetDependencies declares the same three types.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
	partial class RataKspManager
    {
        protected override RataKsp[] Download(KSQLContext context)
        {
            int[] knms = GetSingleTableData<Ksp>().GetEmptyArrayIfNull(x => x.ID);
            int[] rnms = GetSingleTableData<Rata>().GetEmptyArrayIfNull(x => x.ID);
            int[] stnms = GetSingleTableData<StanRaty>().GetEmptyArrayIfNull(x => x.ID);
            // Each GetData call gets three filter shapes over one foreign key: an exact ID, an
            // inclusive min..max range, and membership in the ID array.
            RataKsp[] knms_d = GetData(knms, context.RataKsp, (set, id) => set.Where(x => x.IdKsp == id).ToArray(), (set, min, max) => set.Where(x => (x.IdKsp >= min && x.IdKsp <= max)).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdKsp.Value)).ToArray());
            RataKsp[] rnms_d = GetData(rnms, context.RataKsp, (set, id) => set.Where(x => x.IdRaty == id).ToArray(), (set, min, max) => set.Where(x => (x.IdRaty >= min && x.IdRaty <= max)).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdRaty.Value)).ToArray());
            RataKsp[] stnms_d = GetData(stnms, context.RataKsp, (set, id) => set.Where(x => x.IdStanu == id).ToArray(), (set, min, max) => set.Where(x => (x.IdStanu >= min && x.IdStanu <= max)).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdStanu.Value)).ToArray());
            // A row linked through more than one key appears in several arrays, so the combined
            // list is deduplicated by ID.
            RataKsp[] result = knms_d.Concat(rnms_d).Concat(stnms_d).DistinctByID(x => x.ID).ToArray();
            return result;
        }

        /// <summary>
        /// These are the same three types whose IDs Download reads through GetSingleTableData.
        /// </summary>
        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Ksp), typeof(Rata), typeof(StanRaty) };
        }
    }
}
