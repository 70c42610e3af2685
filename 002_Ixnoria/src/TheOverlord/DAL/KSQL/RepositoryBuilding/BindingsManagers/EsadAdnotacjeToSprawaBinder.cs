/*
 * Supplies the delegates linking EsadAdnotacje records to Sprawa records. EsadAdnotacje.IdSprawy
 * is paired with Sprawa.ID, and each side's navigation property is set from an array of records of
 * the other type.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class EsadAdnotacjeToSprawaBinder : KSQLBinderBase<EsadAdnotacje, Sprawa>
    {
        protected override Action<Sprawa, EsadAdnotacje[]> GetAssignerChildToParent()
        {
            // Overwrites the Sprawa's EsadAdnotacje collection with the array itself, so a null
            // array leaves it null.
            return (sprawa, adnotacjeArr) => sprawa.EsadAdnotacje = adnotacjeArr;
        }

        protected override Action<EsadAdnotacje, Sprawa[]> GetAssignerParentToChild()
        {
            // Keeps only the first Sprawa, so a null or empty array yields a null reference.
            return (adnotacje, sprawaArr) => adnotacje.IdSprawyNavigation = sprawaArr?.FirstOrDefault();
        }

        protected override Func<Sprawa, int?> GetChildKeySelector()
        {
            return sprawa => sprawa.ID;
        }

        protected override Func<EsadAdnotacje, int?> GetParentKeySelector()
        {
            return adnotacje => adnotacje.IdSprawy;
        }
    }
}
