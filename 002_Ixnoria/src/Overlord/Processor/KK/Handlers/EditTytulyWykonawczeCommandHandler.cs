/*
 * Applies edits to existing enforcement titles. For each DTO in the command it checks the required
 * fields, loads the owning case once, and compares the DTO with the stored row to build column
 * updates. It writes those updates to the main database and records a history entry for each
 * changed row. The main-database and history-database contexts share one scope, and the changes
 * are committed together only after every DTO has passed. Any validation failure returns before
 * that commit.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Converters;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables(new string[] { })]
    internal class EditTytulyWykonawczeCommandHandler : KKCommandTaskHandlerBase<EditTytulyWykonawczeCommand, Void>
    {
        // Maps each DTO property to the entity property that holds its column, even where the
        // names differ, such as SygnaturaKlauzuli to SygnKlauzuli or DataWniosku to
        // DataRozszerzenia. It is built once in the static constructor and shared by all handler
        // instances.
        private static readonly Dictionary<PropertySelector<ITytulWykonawczy>, PropertySelector<TytulyWykonawcze>> _props_ITytulWykonawczy_to_Tytul;

        static EditTytulyWykonawczeCommandHandler()
        {
            _props_ITytulWykonawczy_to_Tytul = new()
            {
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.DataWyroku),
                    PropertySelector<TytulyWykonawcze>.From(z => z.DataWyroku)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.DataKlauzuli),
                    PropertySelector<TytulyWykonawcze>.From(z => z.DataKlauzuli)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.SygnaturaKlauzuli),
                    PropertySelector<TytulyWykonawcze>.From(z => z.SygnKlauzuli)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.TypTytulu),
                    PropertySelector<TytulyWykonawcze>.From(z => z.TypTytul)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.NazwaSadu),
                    PropertySelector<TytulyWykonawcze>.From(z => z.NazwaSadu)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.SygnaturaAkt),
                    PropertySelector<TytulyWykonawcze>.From(z => z.SygnaturaAkt)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.IsTytulUchylony),
                    PropertySelector<TytulyWykonawcze>.From(z => z.UchylonyTytul)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.EsadIdTytulu),
                    PropertySelector<TytulyWykonawcze>.From(z => z.IdNakazEpu)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.DataWniosku),
                    PropertySelector<TytulyWykonawcze>.From(z => z.DataRozszerzenia)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => ((ITytulWykonawczySimple)z).KodKlauzuli), // Ambiguity between ITytulWykonawczy.KodKlauzuli and ITytulWykonawczySimple.KodKlauzuli - must be explicit
                    PropertySelector<TytulyWykonawcze>.From(z => z.KodKlauzuli)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.IsTytulGlowny),
                    PropertySelector<TytulyWykonawcze>.From(z => z.TytulGlowny)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.Referendarz),
                    PropertySelector<TytulyWykonawcze>.From(z => z.Referendarz)
                },
                {
                    PropertySelector<ITytulWykonawczy>.From(z => z.TylkoWalutaObca),
                    PropertySelector<TytulyWykonawcze>.From(z => z.TylkoWaluta)
                }
            };
        }

        public EditTytulyWykonawczeCommandHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory,
            IEntityUpdateManager entityUpdateManager,
            IKKHistoryService historyService
        ) : base(dbOperationContextFactory, entityUpdateManager, historyService) { }

        // Returns success without opening any connection when there is nothing to persist.
        // Otherwise it walks the DTOs in order, and the first failing check returns a failure
        // without reaching the commit.
        public async override Task<FunctionResult<Void>> ExecuteTaskAsync(
            EditTytulyWykonawczeCommand command,
            string mainDbVersion,
            CancellationToken cancellationToken = default
        )
        {
            if (command.ModifiedTytulyToPersist.Length == 0)
                return FunctionResult<Void>.Success();

            var tytulyWykonawcze = new List<TytulyWykonawcze>();
            // One timestamp is taken before the loop, so every history record written by this
            // command carries the same time.
            var dt_dateTime_Now = DateTime.Now;
            var props_in = typeof(TytulyWykonawcze).GetPropertiesIncludingInheritedTypes();

            // The scope owns both contexts and the history transaction created below, and is
            // disposed when the method exits on any path.
            using var connFactory = _dbOperationContextFactory.CreateScope();

            var contextMain = await connFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToMainDatabase());
            var contextHist = await connFactory.CreateContextWithOpenTransactionAsync(cfg => cfg.GetConnectionStringToHistoryDatabase());

            // The history transaction is registered on the scope with CommitHistoryRecordsAsync as
            // its commit action, so the history records are tied to the scope rather than
            // committed separately.
            var historyTrans = await connFactory.AddScopedMemberAsync(async () => await _historyService.BeginHistoryTransactionAsync(contextHist), trans => trans.CommitHistoryRecordsAsync(), true);

            // Caches each case by its id, so several titles of the same case cause only one read;
            // for example, three titles of case 7 load case 7 once.
            var cachedSygniatury = new Dictionary<int, (SygnaturaSprawy Entity, global::Ixnoria.Common.Shared.DataContainers.SygnaturaSprawy DTO)>();

            foreach (var dto in command.ModifiedTytulyToPersist)
            {
                // A missing judgment date fails the whole command, even if earlier titles in the
                // same loop already issued updates inside the open transaction.
                if (dto.DataWyroku is null)
                    return FunctionResult<Void>.Failure("Data wyroku nie może być pusta");

                if (dto.IdSprawy <= 0)
                    return FunctionResult<Void>.Failure("Id sprawy nie może być 0 lub mniejsze.");

                // A case id that cannot be found fails the command, whereas a title id that cannot
                // be found is skipped below.
                if (!cachedSygniatury.ContainsKey(dto.IdSprawy))
                {
                    var entity = await contextMain.GetAsync<SygnaturaSprawy>(dto.IdSprawy);
                    if (entity is null)
                        return FunctionResult<Void>.Failure($"Nie znaleziono sprawy o id #{dto.IdSprawy}");

                    cachedSygniatury[dto.IdSprawy] = (entity, entity.ToSygnaturaSprawy());
                }

                // The stored case entity is what the history record below receives.
                var oldSprInfo = cachedSygniatury[dto.IdSprawy].Entity;
                var sprInfo = cachedSygniatury[dto.IdSprawy].DTO;

                // Titles that no longer exist are skipped silently and produce no update and no
                // history.
                var tytulWykonawczy = await contextMain.GetAsync<TytulyWykonawcze>(dto.ID);
                if (tytulWykonawczy is null)
                    continue;

                // Only the properties listed in the command's selectors are considered, translated
                // to entity columns through the static map. TypTytulu gets a converter that turns
                // the enum value into the stored column value before it is compared and written.
                var columnsUpds = _entityUpdateManager.PrepareDataToUpdate(
                    dto,
                    tytulWykonawczy,
                    contextMain.DbProviderType,
                    command.ModifiedPropertySelectors,
                    _props_ITytulWykonawczy_to_Tytul,
                    new()
                    {
                        {
                            PropertySelector<ITytulWykonawczy>.From(z => z.TypTytulu),
                            value => TypTytuluWykonawczegoConverter.Convert((ETypTytuluWykonawczego)value)
                        }
                    }
                ).ToArraySafe();

                // When no selected property differs from the stored row, neither an update nor a
                // history record is written for this title.
                if (columnsUpds.Length == 0)
                    continue;

                // The update targets the single row whose id matches the DTO's ID, and touches
                // only the columns returned above.
                await contextMain.UpdateAsync<TytulyWykonawcze>(columnsUpds, dto.ID);
                 
                // Each change gets a readable description, for example "SygnKlauzuli; Id = 5;
                // OldValue = A; NewValue= B".
                var kkUpds = columnsUpds.Select(z => new KKColumnUpdateInfo(z, $"{z.ColumnName}; Id = {dto.ID}; OldValue = {z.OldValue}; NewValue= {z.NewValue}")).ToArray();
                // The history entry is keyed by title id and table name, stamped with the shared
                // time, and typed as a generic modification.
                await historyTrans.AddHistoryRecordUpdateAsync(dto.ID, mainDbVersion, typeof(TytulyWykonawcze).GetTableName(), dt_dateTime_Now, oldSprInfo, EKkHistoryTypModyfikacji.Inne, kkUpds);
            }

            // The commit is reached only after every DTO has been processed, so the updates from
            // this command are committed together or not at all.
            await connFactory.CommitAllTransactionsAsync();
            return Void.FunctionResultSuccessful;
        }
    }
}
