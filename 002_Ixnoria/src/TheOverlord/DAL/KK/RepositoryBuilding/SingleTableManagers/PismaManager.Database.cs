using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal partial class PismaManager
    {
        /// <summary>
        /// The letters of the given proceedings held in one yearly letters database.
        /// </summary>
        private Pisma[] GetPismaFromDatabase(DatabaseInfo database, IEnumerable<int> czynnosciIDs)
        {
            // The three lambdas give GetData a query for one id, for an inclusive min..max range
            // and for an id list.
            var ids = czynnosciIDs.ToArray();
            using KKContextP context = _contextFactory(database);
            return GetData(ids, context.Pisma,
                (set, id) => set.Where(x => x.IdCzynnosc == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdCzynnosc >= min && x.IdCzynnosc <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdCzynnosc.Value)).ToArray());
        }
    }
}
