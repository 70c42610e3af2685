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
	/// Reads the ezajecia rows of the debtor's person within the debtor's case.
	/// </summary>
	[UsedTables("ezajecia", "dluznicy")]
	internal class SelectEzajeciaForDluznikQueryHandler : KKQueryTaskHandlerBase<SelectEzajeciaForDluznikQuery, List<Ezajecie>>
	{
		public SelectEzajeciaForDluznikQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		public override async Task<FunctionResult<List<Ezajecie>>> ExecuteTaskAsync(SelectEzajeciaForDluznikQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// Joining on both the person and the case keeps only the rows of that person within
			// the debtor's own case. The same person's rows in other cases are left out. An
			// unknown debtor id gives an empty list.
			var ezajecia = await context.QueryAsync<Ezajecie>(SelectEZajeciaForSprawaQueryHandler.EzajeciaSql
				+ "JOIN dluznicy d ON d.[id osoba] = e.id_osoby AND d.[id sprawa] = e.id_sprawa WHERE d.[id dluznicy] = @IdDluznika ORDER BY e.id", new { query.IdDluznika });
			return FunctionResult<List<Ezajecie>>.Success(ezajecia.ToList());
		}
	}
}
