/*
 * Gives the base binder Pelnomocnik.IdUczestnika and Uczestnik.ID as keys, plus assigners that set
 * Uczestnik.Pelnomocnik to an array and Pelnomocnik.IdUczestnikaNavigation to a single Uczestnik.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
	internal class PelnomocnikToUczestnikBinder : KSQLBinderBase<Pelnomocnik, Uczestnik>
	{
		protected override Action<Uczestnik, Pelnomocnik[]> GetAssignerChildToParent() => (e, arr) => e.Pelnomocnik = arr;
		/// <summary>
		/// FirstOrDefault gives null for a null or empty array and drops any later matches.
		/// </summary>
		protected override Action<Pelnomocnik, Uczestnik[]> GetAssignerParentToChild() => (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
		protected override Func<Uczestnik, int?> GetChildKeySelector() => e => e.ID;
		protected override Func<Pelnomocnik, int?> GetParentKeySelector() => e => e.IdUczestnika;
	}
}
