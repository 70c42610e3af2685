/*
 * Writes a batch of edited ITytulWykonawczy items from the command into existing Tytul rows on the
 * main database, inside one scoped transaction. Each item's changed properties are mapped to Tytul
 * columns through the static selector table, with some values converted. The row is then updated
 * and a history record is added for it. Everything is committed together after the loop.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using System;
using System.Threading.Tasks;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using System.Collections.Generic;
using Ixnoria.Utils;
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Threading;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Connection.Services;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
	[UsedTables()]
	class EditTytulyWykonawczeCommandHandler : KSQLCommandTaskHandlerBase<EditTytulyWykonawczeCommand, Void>
	{
		/// <summary>
		/// Pairs each property of the incoming item with the Tytul property it is written to;
		/// several names differ, e.g. DataWyroku goes to DataTytulu and NazwaSadu to NazwaTytulu.
		/// </summary>
		static readonly Dictionary<PropertySelector<ITytulWykonawczy>, PropertySelector<Tytul>> _props_ITytulWykonawczy_to_Tytul
			= new()
			{
				{obj => obj.DataWyroku, obj => obj.DataTytulu },
				{obj => obj.DataKlauzuli, obj => obj.DataKlauzuli },
				{obj => obj.SygnaturaKlauzuli, obj => obj.SygnaturaKlauzuli },
				{obj => obj.TypTytulu, obj => obj.TypTytulu },
				{obj => obj.NazwaSadu, obj => obj.NazwaTytulu },
				{obj => obj.SygnaturaAkt, obj => obj.SygnaturaTytulu },
				{obj => obj.IsTytulUchylony, obj => obj.Uchylony },
				{obj => obj.EsadIdTytulu, obj => obj.EsadIdTytulu },
				{obj => obj.DataWniosku, obj => obj.DataWniosku },
				{obj => obj.Referendarz, obj => obj.Referendarz },
				{obj => obj.PrzeliczanieWalutWgNBP, obj => obj.PrzeliczanieWalut },
				{obj => obj.IsWykonany, obj => obj.Wykonany },
				{obj => obj.TylkoWalutaObca, obj => obj.TylkoWaluta },
				{obj => obj.KodKlauzuli, obj => obj.EsadKodKlauzuli },
			};

		public EditTytulyWykonawczeCommandHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory, 
			IEntityUpdateManager entityUpdateManager, IKSQLHistoryService historyService) 
			: base(dbOperationContextFactory, entityUpdateManager, historyService) { }

		public override async Task<FunctionResult<Void>> ExecuteTaskAsync(EditTytulyWykonawczeCommand command, string? mainDbVersion, CancellationToken cancellationToken = default)
		{
			// An empty batch returns success before any scope, connection or transaction is
			// opened.
			if (command.ModifiedTytulyToPersist.Length == 0)
				return FunctionResult<Void>.Success();

			// A single timestamp is taken once, so every history record in the batch carries the
			// same time.
			var dateTime = DateTime.Now;
			List<Tytul> tytuly = new();

			var entityProps = typeof(Tytul).GetPropertiesIncludingInheritedTypes();

			using var dbScope = _dbOperationContextFactory.CreateScope();

			var context = await dbScope.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());

			// The history transaction is registered with the scope together with
			// CommitHistoryRecordsAsync as its commit callback.
			var trans = await dbScope.AddScopedMemberAsync(() => _historyService.BeginHistoryTransactionAsync(context), trans => trans.CommitHistoryRecordsAsync(), true);

			// Caches the SygnaturaSprawy per IdSprawy, so three items with the same IdSprawy cause
			// only one GetAsync.
			var dictSprawyGuids = new Dictionary<int, SygnaturaSprawy>();
			var modified = command.ModifiedTytulyToPersist;
			for(int x = 0; x < modified.Length; x++)
			{
				var tytulWyk = modified[x];

				// Returning here skips CommitAllTransactionsAsync, so updates made for earlier
				// items in this call are not committed by this method.
				if (tytulWyk.DataWyroku is null)
				{
					return FunctionResult<Void>.Failure(nameof(tytulWyk.DataWyroku) + " cannot be null!");
				}

				if (!dictSprawyGuids.ContainsKey(tytulWyk.IdSprawy))
					dictSprawyGuids[tytulWyk.IdSprawy] = await context.GetAsync<SygnaturaSprawy>(tytulWyk.IdSprawy);

				var sprawa = dictSprawyGuids[tytulWyk.IdSprawy];

				// The current row is loaded before updating, so both PrepareDataToUpdate and the
				// history record have the prior values.
				var oldTytul = await context.GetAsync<Tytul>(tytulWyk.ID);

				var columnsToUpdate = _entityUpdateManager
						.PrepareDataToUpdate<ITytulWykonawczy, Tytul>(
							tytulWyk, 
							oldTytul,
							context.DbProviderType,
							command.ModifiedPropertySelectors, 
							_props_ITytulWykonawczy_to_Tytul,
							new Dictionary<PropertySelector<ITytulWykonawczy>, Func<object?, object?>>()
							{
								{obj => obj.TypTytulu, value => TypTytuluWykonawczegoConverter.Convert((ETypTytuluWykonawczego)value!)},
								{obj => obj.IsTytulUchylony, value => ((bool)value!) ? 1 : 0},
								{obj => obj.Referendarz, value => ((bool)value!) ? 1 : 0},
							});

				await context.UpdateAsync<Tytul>(columnsToUpdate, tytulWyk.ID);

				await trans.AddHistoryRecordUpdateAsync(tytulWyk.ID, mainDbVersion, oldTytul.GetTableName(), dateTime, sprawa, columnsToUpdate, null, null, false);
			}
			// A single commit after the loop applies all row updates of the batch at once.
			await dbScope.CommitAllTransactionsAsync();
			return Void.FunctionResultSuccessful;
		}
	}
}
