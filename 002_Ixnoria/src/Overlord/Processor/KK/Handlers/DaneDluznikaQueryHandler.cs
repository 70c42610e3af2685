using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
	/// <summary>
	/// Reads the case's debtors with their identifiers and gives the asked page.
	/// </summary>
	[UsedTables("dluznicy", "osoby", "dodatkowe dane osob")]
	internal class DaneDluznikaQueryHandler : KKQueryTaskHandlerBase<DaneDluznikaQuery, SharedQueryResult<DaneDluznika>>
	{
		public DaneDluznikaQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		/// <summary>
		/// The inner join with osoby drops debtors without a person row. The LEFT JOIN keeps
		/// debtors with no identifiers row and leaves their Pesel, Nip and Regon null.
		/// </summary>
		internal static Task<IEnumerable<DaneDluznika>> ReadAsync(IDbOperationContext context, int idSprawy)
			=> context.QueryAsync<DaneDluznika>(
				"SELECT d.[id dluznicy] AS IdDluznika, d.[id sprawa] AS IdSprawy, o.nazwa1 AS Nazwa1, o.nazwa2 AS Nazwa2, dd.pesel AS Pesel, dd.nip AS Nip, dd.regon AS Regon " +
				"FROM dluznicy d JOIN osoby o ON o.[id osoby] = d.[id osoba] LEFT JOIN [dodatkowe dane osob] dd ON dd.[id dodatkowe dane osob] = o.[id dodatkowe dane osob] WHERE d.[id sprawa] = @IdSprawy",
				new { IdSprawy = idSprawy });

		/// <summary>
		/// Every debtor of the case is read. FromRows then applies paging and ordering in memory.
		/// </summary>
		public override async Task<FunctionResult<SharedQueryResult<DaneDluznika>>> ExecuteTaskAsync(DaneDluznikaQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			return FunctionResult<SharedQueryResult<DaneDluznika>>.Success(
				SharedQueryResult<DaneDluznika>.FromRows(await ReadAsync(context, query.IdSprawy), query.PaginacjaIndex, query.PaginacjaSize, query.OrderBy));
		}
	}
}
