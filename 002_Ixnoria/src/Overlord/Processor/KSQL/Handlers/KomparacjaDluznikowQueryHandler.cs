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
	/// Compares the case's debtors with the outside ones.
	/// </summary>
	[UsedTables("dluznik", "uczestnik")]
	internal class KomparacjaDluznikowQueryHandler : KSQLQueryTaskHandlerBase<KomparacjaDluznikowQuery, KomparecjaDluznikow>
	{
		public KomparacjaDluznikowQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory) : base(dbOperationContextFactory)
		{ }

		/// <summary>
		/// Reads the case's debtors through DaneDluznikaQueryHandler.ReadAsync and lets the query
		/// compare them with its own; a plain context is used because nothing is written.
		/// </summary>
		public override async Task<FunctionResult<KomparecjaDluznikow>> ExecuteTaskAsync(KomparacjaDluznikowQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
		{
			using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());
			return FunctionResult<KomparecjaDluznikow>.Success(query.Compare(await DaneDluznikaQueryHandler.ReadAsync(context, query.IdSprawy)));
		}
	}
}
