/*
 * Connects Pismo records to their SzablonPisma by pairing Pismo.IdSzablonuPisma with
 * SzablonPisma.Ident, filling the navigation in one direction only.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SzablonPismaToPismoBinder : KSQLBinderBase<SzablonPisma, Pismo>
    {
        /// <summary>
        /// Each Pismo keeps only the first matching template, or null when the array is empty.
        /// </summary>
        protected override System.Action<Pismo, SzablonPisma[]> GetAssignerChildToParent() => (e, arr) => e.SzablonPisma = arr.FirstOrDefault();
        /// <summary>
        /// Does nothing, so a template never receives a list of its letters.
        /// </summary>
        protected override System.Action<SzablonPisma, Pismo[]> GetAssignerParentToChild() => (e, arr) => { };
        protected override Func<Pismo, int?> GetChildKeySelector() => e => e.IdSzablonuPisma;
        protected override Func<SzablonPisma, int?> GetParentKeySelector() => e => e.Ident;
	}
}
