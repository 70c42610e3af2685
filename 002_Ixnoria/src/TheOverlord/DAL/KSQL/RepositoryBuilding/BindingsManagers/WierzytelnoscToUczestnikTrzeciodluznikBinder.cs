/*
 * Sets up KSQLBinderBase to link each Wierzytelnosc to a Uczestnik. Wierzytelnosc.Id3dlu is
 * matched against Uczestnik.ID, and navigation properties are filled on both sides.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class WierzytelnoscToUczestnikTrzeciodluznikBinder : 
        KSQLBinderBase<Wierzytelnosc, Uczestnik>

    {
        protected override Func<Uczestnik, int?> GetChildKeySelector() => e => e.ID;
        /// <summary>
        /// Id3dlu is nullable, so a Wierzytelnosc can carry no key for this link.
        /// </summary>
        protected override Func<Wierzytelnosc, int?> GetParentKeySelector() => e => e.Id3dlu;
        protected override Action<Uczestnik, Wierzytelnosc[]> GetAssignerChildToParent() => (e, arr) => e.Wierzytelnosc = arr;
        /// <summary>
        /// FirstOrDefault keeps a single Uczestnik, and the null-conditional operator covers a null
        /// array.
        /// </summary>
        protected override Action<Wierzytelnosc, Uczestnik[]> GetAssignerParentToChild() => (e, arr) => e.Id3dluNavigation = arr?.FirstOrDefault();
    }
}
