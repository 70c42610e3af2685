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
	/// Reads the seizure letters (pismo_zajecie) whose letter belongs to an activity of the case.
	/// </summary>
	[UsedTables("pismo_zajecie", "adresat_pisma", "pismo", "czynnosc")]
	internal class SelectEZajeciaForSprawaQueryHandler : KSQLQueryTaskHandlerBase<SelectEZajeciaForSprawaQuery, List<Ezajecie>>
	{
		public SelectEZajeciaForSprawaQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		/// <summary>
		/// Shared with SelectEzajeciaForDluznikQueryHandler, which appends its own JOIN, so the
		/// trailing space must stay. data_wyslania fills both DataUtworzenia and DataWyslania, and
		/// a null typ_kir or id_konta_bankowego comes back as 0.
		/// </summary>
		internal const string EzajeciaSql = "SELECT pz.ident AS Id, pz.kod_ognivo AS KodOgnivo, pz.guid AS GuidPisma, pz.nr_ref AS NumerReferencyjny, pz.data_wyslania AS DataUtworzenia, pz.data_wyslania AS DataWyslania, pz.data_notyfikacji AS DataNotyfikacji, COALESCE(pz.typ_kir, 0) AS TypPisma, COALESCE(pz.id_konta_bankowego, 0) AS IdKonta FROM pismo_zajecie pz ";

		public override async Task<FunctionResult<List<Ezajecie>>> ExecuteTaskAsync(SelectEZajeciaForSprawaQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// Inner joins leave out a seizure letter that lacks its addressee, letter or activity
			// row. The SQL parameter is named IdSprawy but takes NoSprawy. Ordering by ident keeps
			// the result stable.
			var ezajecia = await context.QueryAsync<Ezajecie>(EzajeciaSql
				+ "JOIN adresat_pisma ap ON ap.ident = pz.id_adresata_pisma JOIN pismo p ON p.ident = ap.id_pisma JOIN czynnosc c ON c.ident = p.id_czynnosci WHERE c.id_sprawy = @IdSprawy ORDER BY pz.ident", new { IdSprawy = query.NoSprawy });
			return FunctionResult<List<Ezajecie>>.Success(ezajecia.ToList());
		}
	}
}
