/*
 * Links a debtor to an activity named by a scan third-party identifier, working inside one scope
 * that holds transactions on the main and scan databases. It loads the activity and its case
 * signature, checks that the debtor is actively assigned to a case of that party, and stops if the
 * link already exists. Otherwise it inserts the link, adds a history insert record and commits all
 * transactions. It returns true only when a new link was inserted.
 */
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Data;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using CzynnoscDluznika = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.CzynnoscDluznika;
using Ixnoria.Utils;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers;

[UsedTables("dluznik")]
internal class UpdateSkanZusAttachDluznikCommandHandler
	: KSQLCommandTaskHandlerBase<UpdateSkanZusAttachDluznikCommand, bool>, ILoggable
{
	public UpdateSkanZusAttachDluznikCommandHandler(
		IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory,
		IKSQLHistoryService historyService
		) : base(dbOperationContextFactory, null, historyService)
	{ }

	public override async Task<FunctionResult<bool>> ExecuteTaskAsync(UpdateSkanZusAttachDluznikCommand command, string mainDbVersion, CancellationToken cancellationToken = default)
	{
		using(var scopeFactory = _dbOperationContextFactory.CreateScope())
		{
			// Both contexts are created through the scope, so the single
			// CommitAllTransactionsAsync call at the end covers their transactions together.
			IDbOperationContext contextMain = await scopeFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase()).ConfigureAwait(false);
			IDbOperationContext contextScan = await scopeFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToSkanyDatabase()).ConfigureAwait(false);

			// The history transaction is registered as a scoped member, with
			// CommitHistoryRecordsAsync given as its commit action.
			var trans = await scopeFactory.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(contextMain), trans => trans.CommitHistoryRecordsAsync(), true).ConfigureAwait(false);

			// Of the parsed identifier, only its CzynnoscId is used here.
			var id = new KSQLSkanZusThirdPartyID(command.SkanZusThirdPartyIdentifier);
			int idDluznika = command.IdDluznika;
			int idCzynnosci = id.CzynnoscId;

			var czynnosc = await contextMain.GetAsync<Czynnosc>(id.CzynnoscId).ConfigureAwait(false);

			// Its Ident serves as the party key in the query below, and the signature is passed
			// into the history record.
			var sygnatura = await contextMain.GetAsync<SygnaturaSprawy>(czynnosc.IdSprawy).ConfigureAwait(false);

			var timeGenerated = DateTime.Now;

			var id_strony = sygnatura.Ident;

			// A debtor is listed only through an assignment with NIE_DOTYCZY = 0 and ZAKONCZONO =
			// 0, on a case with NIE_DOTYCZY = 0. For example, a debtor whose only assignment has
			// ZAKONCZONO = 1 is left out, and the handler returns false.
			var idsDluznikow = await contextMain.QueryAsync<int>(@"
SELECT D.IDENT
FROM DLUZNIK D
JOIN SPRAWA_PRZYPISANIA SP ON SP.ID_STRONY = D.IDENT AND SP.NIE_DOTYCZY = 0 AND SP.ZAKONCZONO = 0
JOIN SPRAWA S ON S.IDENT = SP.ID_SPRAWY AND S.NIE_DOTYCZY = 0
WHERE S.ID_STRONY = @id_strony",

				new { id_strony }).ConfigureAwait(false);

			if(!idsDluznikow.Contains(command.IdDluznika))
			{
				// idsDluznikow zawiera wyłącznie dłużników aktywnie przypisanych do sprawy;
				// dla pozostałych nie tworzymy powiązania.
				return FunctionResult<bool>.Success(false);
			}

			// Checks for an existing link on the same activity and debtor, so a repeated command
			// does not insert a duplicate row.
			CzynnoscDluznika? czynnoscDluznika = (await contextMain.GetAsync<CzynnoscDluznika>(
				dl => dl.IdCzynnosci == idCzynnosci
				&& dl.IdDluznika == idDluznika
				).ConfigureAwait(false)).FirstOrDefault();
			if(czynnoscDluznika != null)
			{
				this.Log(@"Info", @"HDJSZBPYZSRXKNYEQZDZMVIUHUP<pW>2023-03-23 14:09:43<pW>IZCVVAXQOYXAMWBHI@WRJ.PA");
				return FunctionResult<bool>.Success(false);
			}

			this.Log(@"Info", @"QBSJYTFBKWQSROPXNRYUHIUXFJI<pW>2023-03-23 14:09:43<pW>UZWJQUQMQ@F.RXE");
			czynnoscDluznika = new CzynnoscDluznika()
			{
				IdCzynnosci = id.CzynnoscId,
				IdDluznika = idDluznika,
#pragma warning restore CS0612 // Type or member is obsolete
				Prywatna = 1,
			};

			// InsertAsync returns the new key, which must be set on the entity before the history
			// record reads Ident.
			czynnoscDluznika.Ident = await contextMain.InsertAsync(czynnoscDluznika).ConfigureAwait(false);
			this.Log(@"Info", @"ZAHPTXFSRENWJSW@H.YSW", @"QLBYRXX<pW>TBCQZHCK");

			await trans.AddHistoryRecordInsertAsync(
				czynnoscDluznika,
				czynnoscDluznika.Ident,
				czynnoscDluznika.GetTableName(),
				mainDbVersion,
				string.Format(@"<pR>{0}<pR>DŁUŻNIK id: {1} <pR>", czynnosc.NazwaCzynnosci, command.IdDluznika),
				timeGenerated,
				sygnatura).ConfigureAwait(false);
			this.Log(@"Info", @"ECGEDBSUCYEAYTMC@KEBYRASYA", @"OSPERARDOLIXIGDRBRISUPEEU<pW>TYVIA@Z");
			// The early returns above leave the scope without reaching this commit.
			await scopeFactory.CommitAllTransactionsAsync().ConfigureAwait(false);
		}
		return FunctionResult<bool>.Success(true);
	}
}
