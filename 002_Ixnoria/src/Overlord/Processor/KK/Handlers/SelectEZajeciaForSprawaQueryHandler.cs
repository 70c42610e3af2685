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
	/// Reads the case's rows of the ezajecia table.
	/// </summary>
	[UsedTables("ezajecia")]
	internal class SelectEZajeciaForSprawaQueryHandler : KKQueryTaskHandlerBase<SelectEZajeciaForSprawaQuery, List<Ezajecie>>
	{
		public SelectEZajeciaForSprawaQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		/// <summary>
		/// Shared with SelectEzajeciaForDluznikQueryHandler, which appends a JOIN. The text must
		/// therefore end in a space and carry no WHERE. COALESCE turns a null szablon or id_konto
		/// into 0, so TypPisma and IdKonta are never null.
		/// </summary>
		internal const string EzajeciaSql = "SELECT e.id AS Id, e.kod_ognivo AS KodOgnivo, e.id_pisma AS GuidPisma, e.numer_referencyjny AS NumerReferencyjny, e.identyfikator_banku AS IdentyfikatorBanku, e.nazwa_bank AS NazwaBanku, e.data_utworzenia AS DataUtworzenia, e.data_wyslania AS DataWyslania, e.data_notyfikacji AS DataNotyfikacji, e.id_pisma_powiazanego AS GuidPismaPowiazanego, COALESCE(e.szablon, 0) AS TypPisma, COALESCE(e.id_konto, 0) AS IdKonta FROM ezajecia e ";

		public override async Task<FunctionResult<List<Ezajecie>>> ExecuteTaskAsync(SelectEZajeciaForSprawaQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// query.NoSprawy is bound as @IdSprawy. Rows come back in ascending id order, and a
			// case without rows gives an empty list.
			var ezajecia = await context.QueryAsync<Ezajecie>(EzajeciaSql + "WHERE e.id_sprawa = @IdSprawy ORDER BY e.id", new { IdSprawy = query.NoSprawy });
			return FunctionResult<List<Ezajecie>>.Success(ezajecia.ToList());
		}
	}
}
