using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal partial class SkanyManager
    {
        /// <summary>
        /// The scans with the given ids held in one scans database.
        /// </summary>
        private Skany[] GetSkanyFromDatabase(DatabaseInfo database, IEnumerable<int> ids)
        {
            using KKContextS context = _contextFactory(database);
            return GetDataByPrimaryKey(ids.ToArray(), context.Skany);
        }
    }
}
