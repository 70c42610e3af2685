/*
 * Links WierzytelnoscUczestnika records to Uczestnik records by pairing
 * WierzytelnoscUczestnika.IdUczestnika with Uczestnik.ID. Each Uczestnik receives an array of its
 * WierzytelnoscUczestnika, and each WierzytelnoscUczestnika receives one Uczestnik.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
	internal class WierztelnoscUczestnikaToUczestnikBinder : KSQLBinderBase<WierzytelnoscUczestnika, Uczestnik>
	{
		/// <summary>
		/// The whole matched array is stored, so one Uczestnik can hold several
		/// WierzytelnoscUczestnika entries.
		/// </summary>
		protected override System.Action<Uczestnik, WierzytelnoscUczestnika[]> GetAssignerChildToParent() => (e, arr) => e.WierzytelnoscUczestnika = arr;
		/// <summary>
		/// A null array leaves the navigation null; otherwise the first matching Uczestnik is
		/// assigned, and an empty array also gives null.
		/// </summary>
		protected override System.Action<WierzytelnoscUczestnika, Uczestnik[]> GetAssignerParentToChild() => (e, arr) => e.IdUczestnikaNavigation = arr is not null ? arr.FirstOrDefault() : default;
		protected override Func<Uczestnik, int?> GetChildKeySelector() => e => e.ID;
		protected override Func<WierzytelnoscUczestnika, int?> GetParentKeySelector() => e => e.IdUczestnika;
	}
}
