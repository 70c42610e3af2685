/*
 * Sets one Komornik on every Sprawy. All work is skipped when the Komornik table is not included.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToKomornikBinder : BinderBase<KKRepositoryConfig>
    {
        public override void Bind()
        {
            var komornikTable = GetSingleTableData<Komornik>();
            if (komornikTable.IsIncluded is false)
                return;
            // SingleOrDefault throws when the table holds more than one row. When the table is
            // empty it yields null, and every case then gets null.
            var komornik = komornikTable.GetEmptyArrayIfNull().SingleOrDefault();

            var sprawyTable = GetSingleTableData<Sprawy>();
            var sprawy = sprawyTable.GetEmptyArrayIfNull();
            foreach (var e in sprawy)
                e.Komornik = komornik;
        }
    }
}
