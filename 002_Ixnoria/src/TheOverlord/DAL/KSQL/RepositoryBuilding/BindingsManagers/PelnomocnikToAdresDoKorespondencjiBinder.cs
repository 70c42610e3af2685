/*
 * Gives the base binder its keys, Pelnomocnik.IdAdresu against AdresDoKorespondencji.ID, and two
 * assigners: the address gets the whole Pelnomocnik array, while each Pelnomocnik gets one
 * address.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
	internal class PelnomocnikToAdresDoKorespondencjiBinder : KSQLBinderBase<Pelnomocnik, AdresDoKorespondencji>
	{
		protected override Action<AdresDoKorespondencji, Pelnomocnik[]> GetAssignerChildToParent() => (e, arr) => e.Pelnomocnik = arr;
		/// <summary>
		/// A null or empty array leaves IdAdresuNavigation null, because of the null-conditional
		/// and FirstOrDefault; when several addresses come in, only the first is kept.
		/// </summary>
		protected override Action<Pelnomocnik, AdresDoKorespondencji[]> GetAssignerParentToChild() => (e, arr) => e.IdAdresuNavigation = arr?.FirstOrDefault();
		protected override Func<AdresDoKorespondencji, int?> GetChildKeySelector() => e => e.ID;
		protected override Func<Pelnomocnik, int?> GetParentKeySelector() => e => e.IdAdresu;
	}
}
