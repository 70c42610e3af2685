using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	/// <summary>
	/// The bailiff of the office (kancelaria, one row) as the ZUS portal's user.
	/// </summary>
	[UsedTables("kancelaria")]
	internal class GetZusUserDataQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
		: KSQLQueryTaskHandlerBase<GetZusUserDataQuery, GetZusUserDataQuery.ResultData>(dbOperationContextFactory)
	{
		public override async Task<FunctionResult<GetZusUserDataQuery.ResultData>> ExecuteTaskAsync(GetZusUserDataQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			// Single throws when kancelaria holds no row or more than one. Trim removes
			// surrounding whitespace, and the ?. operator leaves a null column null rather than
			// throwing.
			var komornik = (await context.GetAllAsync<Kancelaria>()).Single();
			return FunctionResult<GetZusUserDataQuery.ResultData>.Success(new GetZusUserDataQuery.ResultData
			{
				Imie = komornik.Imie?.Trim(),
				Nazwisko = komornik.Nazwisko?.Trim(),
				Pesel = komornik.Pesel?.Trim(),
				Nip = komornik.Nip?.Trim()
			});
		}
	}
}
