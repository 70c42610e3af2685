/*
 * Links UwzgTytul records to Tytul records by pairing UwzgTytul.IdTytulu with Tytul.ID. Each Tytul
 * receives an array of its UwzgTytul, and each UwzgTytul receives one Tytul.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
	internal class UwzgTytulToTytulBinder : KSQLBinderBase<UwzgTytul, Tytul>
	{
		/// <summary>
		/// The full matched array is stored, so one Tytul can reference many UwzgTytul entries.
		/// </summary>
		protected override System.Action<Tytul, UwzgTytul[]> GetAssignerChildToParent() => (e, arr) => e.UwzgTytul = arr;
		/// <summary>
		/// A null array yields null; otherwise only the first matching Tytul is assigned.
		/// </summary>
		protected override System.Action<UwzgTytul, Tytul[]> GetAssignerParentToChild() => (e, arr) => e.IdTytuluNavigation = arr is not null
			? arr.FirstOrDefault() : default;
		protected override Func<Tytul, int?> GetChildKeySelector() => e => e.ID;
		protected override Func<UwzgTytul, int?> GetParentKeySelector() => e => e.IdTytulu;
	}
}
