/*
 * Supplies the delegates linking KnPismo records to Pracownik records. KnPismo.IdPracownika is
 * paired with Pracownik.ID, and each side's navigation property is set from an array of records of
 * the other type.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KnPismoToPracownikBinder : KSQLBinderBase<KnPismo, Pracownik>
    {
        protected override Action<Pracownik, KnPismo[]> GetAssignerChildToParent()
        {
            // Replaces the Pracownik's KnPismo collection with the given array, null included.
            return (employee, pismoArr) => employee.KnPismo = pismoArr;
        }

        protected override Action<KnPismo, Pracownik[]> GetAssignerParentToChild()
        {
            // Only the first Pracownik is kept, so a null or empty array leaves the reference
            // null.
            return (pismo, employeeArr) => pismo.IdPracownikaNavigation = employeeArr?.FirstOrDefault();
        }

        protected override Func<Pracownik, int?> GetChildKeySelector()
        {
            return employee => employee.ID;
        }

        protected override Func<KnPismo, int?> GetParentKeySelector()
        {
            return pismo => pismo.IdPracownika;
        }
    }
}
