using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	/// <summary>
	/// Reads the case's debtors with their identifiers and gives the asked page.
	/// </summary>
	[UsedTables("dluznik", "uczestnik")]
	internal class DaneDluznikaQueryHandler : KSQLQueryTaskHandlerBase<DaneDluznikaQuery, SharedQueryResult<DaneDluznika>>
	{
		public DaneDluznikaQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		/// <summary>
		/// Internal static so other handlers can read the same rows without paging. The inner join
		/// drops a debtor whose uczestnik row is missing, and no ORDER BY is applied here.
		/// </summary>
		internal static Task<IEnumerable<DaneDluznika>> ReadAsync(IDbOperationContext context, int idSprawy)
			=> context.QueryAsync<DaneDluznika>(
				"SELECT d.ident AS IdDluznika, d.id_sprawy AS IdSprawy, u.nazwa_1 AS Nazwa1, u.nazwa_2 AS Nazwa2, u.pesel AS Pesel, u.nip AS Nip, u.regon AS Regon " +
				"FROM dluznik d JOIN uczestnik u ON u.ident = d.id_uczestnika WHERE d.id_sprawy = @IdSprawy",
				new { IdSprawy = idSprawy });

		/// <summary>
		/// Every debtor of the case is read first. FromRows then orders and pages them in memory
		/// using PaginacjaIndex, PaginacjaSize and OrderBy.
		/// </summary>
		public override async Task<FunctionResult<SharedQueryResult<DaneDluznika>>> ExecuteTaskAsync(DaneDluznikaQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			return FunctionResult<SharedQueryResult<DaneDluznika>>.Success(
				SharedQueryResult<DaneDluznika>.FromRows(await ReadAsync(context, query.IdSprawy), query.PaginacjaIndex, query.PaginacjaSize, query.OrderBy));
		}
	}
}
