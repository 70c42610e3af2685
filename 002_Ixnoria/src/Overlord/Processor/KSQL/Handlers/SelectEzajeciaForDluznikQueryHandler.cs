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
	/// Reads the seizure letters (pismo_zajecie) sent for the debtor's bank accounts.
	/// </summary>
	[UsedTables("pismo_zajecie", "konto_dluznika")]
	internal class SelectEzajeciaForDluznikQueryHandler : KSQLQueryTaskHandlerBase<SelectEzajeciaForDluznikQuery, List<Ezajecie>>
	{
		public SelectEzajeciaForDluznikQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		public override async Task<FunctionResult<List<Ezajecie>>> ExecuteTaskAsync(SelectEzajeciaForDluznikQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// Reuses the shared column list. A letter is returned once for each konto_dluznika row
			// of the debtor that holds its account. A letter with a null id_konta_bankowego never
			// matches, because COALESCE applies only to the selected column.
			var ezajecia = await context.QueryAsync<Ezajecie>(SelectEZajeciaForSprawaQueryHandler.EzajeciaSql
				+ "JOIN konto_dluznika kd ON kd.id_konta_bankowego = pz.id_konta_bankowego WHERE kd.id_dluznika = @IdDluznika ORDER BY pz.ident", new { query.IdDluznika });
			return FunctionResult<List<Ezajecie>>.Success(ezajecia.ToList());
		}
	}
}
