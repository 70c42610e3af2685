using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers
{
	internal partial class KSQLDbAdnotacjeManager
	{
		/// <summary>
		/// The highest numeric package mark of the e-court annotations; 0 when there is none.
		/// </summary>
		public int GetMaxNumerPaczkiAdnotacji()
		{
			using KSQLContext context = ContextFactory.CreateContext<KSQLContext>();
			var paczki = context.EsadAdnotacje
				.Where(x => x.OznaczeniePaczki != null)
				.Select(x => x.OznaczeniePaczki)
				.ToArray();

			return paczki.Select(x => int.TryParse(x, out var numer) ? numer : 0).DefaultIfEmpty(0).Max();
		}
	}
}
