/*
 * Books a cost against a case. It first adds the amount to the existing KosztWSprawie row for the
 * case and cost code, or inserts a new row if none is found. It can then insert a KosztWKsp row
 * tied to a Ksp and its order, and a standalone Koszt row. The two public methods differ only in
 * the arguments and flags they pass to one shared core routine. Every write goes through the same
 * contextMain. Each write also appends a deferred history action to historyAddTasks instead of
 * writing history at once, so the caller must run those tasks after the writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;

namespace Ixnoria.Overlord.Processor.KSQL.Services;

public class KosztyPersistenceService : IKosztyPersistenceService, ILoggable
{
    /// <summary>
    /// Passes null Ksp and order, a zero balance and a default booking date. It also passes false
    /// for both the Rozchod/Splata and KosztWKsp flags, so only Kwota changes, plus Przychod when
    /// modifyPrzychod is set.
    /// </summary>
    public async Task AddOrUpdateKosztyWithoutKosztInKsp(int idDluznika, decimal kwotaKosztu, int idSprawy, string mainDbVersion,
        Ixnoria.Overlord.Core.Connection.Services.IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa,
        int kodKosztu, List<Func<Task>> historyAddTasks, bool includeKoszt, int? idCzynnosci, EUstawa ustawa, bool modifyPrzychod)
    {
        await AddOrUpdateKosztyCore(idDluznika, kwotaKosztu, idSprawy, mainDbVersion,
            contextMain, historyTransaction, now, sprawa, kodKosztu, historyAddTasks, null, null,
            0m, default, ustawa, idCzynnosci, false, false, includeKoszt, modifyPrzychod);
    }

    /// <summary>
    /// Sets both the Rozchod/Splata and KosztWKsp flags, so ksp and zlecenieKsp must not be null:
    /// the core dereferences them with the null-forgiving operator.
    /// </summary>
    public async Task AddOrUpdateKosztyWithKosztInKsp(int idDluznika, decimal kwotaKosztu, int idSprawy, string mainDbVersion,
        Ixnoria.Overlord.Core.Connection.Services.IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa,
        int kodKosztu, List<Func<Task>> historyAddTasks, Ksp ksp, ZlecenieKsp zlecenieKsp, decimal saldoPrzedKosztem, DateTime dataKsiegowania, bool includeKoszt, int? idCzynnosci, EUstawa ustawa, bool modifyPrzychod)
    {
        await AddOrUpdateKosztyCore(idDluznika, kwotaKosztu, idSprawy, mainDbVersion,
            contextMain, historyTransaction, now, sprawa, kodKosztu, historyAddTasks, ksp, zlecenieKsp,
            saldoPrzedKosztem, dataKsiegowania, ustawa, idCzynnosci, true, true, includeKoszt, modifyPrzychod);
    }

    /// <summary>
    /// Runs three steps in a fixed order: the KosztWSprawie update or insert, then the optional
    /// KosztWKsp insert, then the optional Koszt insert. Each step appends its own history action
    /// to historyAddTasks.
    /// </summary>
    private async Task AddOrUpdateKosztyCore(int idDluznika, decimal kwotaKosztu, int idSprawy, string mainDbVersion,
        Ixnoria.Overlord.Core.Connection.Services.IDbOperationContext contextMain, IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa,
        int kodKosztu, List<Func<Task>> historyAddTasks, Ksp? ksp, ZlecenieKsp? zlecenieKsp, decimal saldoPrzedKosztem, DateTime dataKsiegowania,
        EUstawa ustawa, int? idCzynnosci, bool includeRozchodInKosztWSprawie, bool includeKosztKsp, bool includeKoszt, bool modifyPrzychod)
    {
        // The lookup filters by the idSprawy parameter and the cost code. If several rows match,
        // only the first is updated.
        var kosztyKosztoweWSprawie = await contextMain.GetAsync<KosztWSprawie>(x => x.IdSprawy == idSprawy && x.Kod == kodKosztu);
        if (kosztyKosztoweWSprawie.Any())
        {
            var kosztWSprawie = kosztyKosztoweWSprawie.First();
            this.Log($"Znaleziono KosztWSprawie kod = {kodKosztu}, ident = {kosztWSprawie.Ident}", Method.Update, Location.KSQL, 130);

            // Each pair holds a property selector and its new absolute value, not a delta.
            var kosztWSprawieProperties = new List<(Expression<Func<KosztWSprawie, object?>>, object?)>();

            // Example: a stored Kwota of 100 and a kwotaKosztu of 25 give 125. With the Rozchod
            // flag set, Rozchod and Splata also each rise by 25.
            kosztWSprawieProperties.Add((x => x.Kwota, kosztWSprawie.Kwota + kwotaKosztu));
            if (includeRozchodInKosztWSprawie)
            {
                kosztWSprawieProperties.Add((x => x.Rozchod, kosztWSprawie.Rozchod + kwotaKosztu));
                kosztWSprawieProperties.Add((x => x.Splata, kosztWSprawie.Splata + kwotaKosztu));
            }
            if (modifyPrzychod)
            {
                kosztWSprawieProperties.Add((x => x.Przychod, kosztWSprawie.Przychod + kwotaKosztu));
            }
            // UpdateAsync reports the columns it changed, and that list is handed to the update
            // history record.
            var (_, changedColumns) = await contextMain.UpdateAsync(kosztWSprawie, kosztWSprawieProperties.ToArray());

            // The closure captures the entity and the changed columns. History is written only
            // when the caller invokes the task.
            historyAddTasks.Add(GetHistoryActionUpdate(historyTransaction, kosztWSprawie, mainDbVersion, now, sprawa, changedColumns));
        }
        else
        {
            this.Log($"Nie znaleziono KosztWSprawie kod = {kodKosztu}, tworzê nowy koszt", Method.Insert, Location.KSQL, 151);

            // The new row takes its case id from sprawa.Ident, while the lookup above used
            // idSprawy.
            var kosztWSprawie = CreateKosztWSprawie(sprawa.Ident, idDluznika, kodKosztu, kwotaKosztu, includeRozchodInKosztWSprawie, modifyPrzychod);
            // Replaces the -1 placeholder with the generated key. This must happen before the next
            // line, whose description text embeds the Ident.
            kosztWSprawie.Ident = await contextMain.InsertAsync(kosztWSprawie);
            historyAddTasks.Add(GetHistoryActionInsert(historyTransaction, kosztWSprawie, mainDbVersion, $"Dodano koszt do sprawy; kod = {kodKosztu}; id sprawy = {sprawa.ToSygnaturaSprawy()}; id kosztu = {kosztWSprawie.Ident}", now, sprawa));
        }

        // Reached only through the With variant, which guarantees non-null ksp and zlecenieKsp.
        // The returned row is not used further here.
        if (includeKosztKsp)
        {
            var kosztWKsp = await CreateAndInsertKosztWKsp(dataKsiegowania, mainDbVersion, contextMain, historyTransaction, now, sprawa, kodKosztu, kwotaKosztu, saldoPrzedKosztem, historyAddTasks,
                ksp!, zlecenieKsp!);
        }
        
        if (includeKoszt)
        {
            // SprawaNowa is 2 for the UKK act and 1 for any other value. Vat is fixed at zero.
            var koszt = new Koszt
            {
                IdCzynnosci = idCzynnosci,
                Kod = kodKosztu,
                Kwota = kwotaKosztu,
                Vat = 0,
                Data = now,
                SprawaNowa = (short)(ustawa == EUstawa.UKK ? 2 : 1)
            };

            koszt.Ident = await contextMain.InsertAsync(koszt);

            historyAddTasks.Add(GetHistoryActionInsert(historyTransaction, koszt, mainDbVersion, $"Dodano koszt; id kosztu = {koszt.Ident}", now, sprawa));
        }
    }

    /// <summary>
    /// entity.GetID() and GetTableName() run when the task is invoked, not when the closure is
    /// built.
    /// </summary>
    private Func<Task> GetHistoryActionUpdate(IKSQLHistoryTransaction historyTransaction, IDatabaseEntity entity,
        string mainDbVersion, DateTime modificationDate, SygnaturaSprawy sprawa, IEnumerable<IColumnUpdateInfo> changedColumns)
    {
        return async () =>
        {
            await historyTransaction.AddHistoryRecordUpdateAsync(entity.GetID(), mainDbVersion, entity.GetTableName(),
                modificationDate, sprawa, changedColumns);
        };
    }

    /// <summary>
    /// The desc string is formatted eagerly by the caller, so any Ident in it is the value at
    /// creation time. entity.GetID() is read only later, when the task runs.
    /// </summary>
    private Func<Task> GetHistoryActionInsert<T>(IKSQLHistoryTransaction historyTransaction, T entity, string mainDbVersion, string? desc,
        DateTime modificationDate, SygnaturaSprawy sprawa)
        where T : class, IDatabaseEntity
    {
        return async () =>
        {
            // Koszt moze byc dodany w kilku transakcjach, stad Ident moze byc jeszcze niewypelniony
            await historyTransaction.AddHistoryRecordInsertAsync(entity, entity.GetID(), entity.GetTableName(), mainDbVersion, desc, modificationDate, sprawa);
        };
    }

    /// <summary>
    /// Builds the row, inserts it, stores the generated key, then queues the insert history.
    /// Returns the row with its key filled in.
    /// </summary>
    private async Task<KosztWKsp> CreateAndInsertKosztWKsp(DateTime dataKsiegowania, string mainDbVersion, Ixnoria.Overlord.Core.Connection.Services.IDbOperationContext contextMain,
            IKSQLHistoryTransaction historyTransaction, DateTime now, Sprawa sprawa, int kod, decimal kwota, decimal saldoPrzedKosztem,
            List<Func<Task>> historyAddTasks, Ksp ksp, ZlecenieKsp zlecenieKsp)
    {
        var kosztWKsp = CreateKosztWKsp(ksp.Ident, zlecenieKsp.Ident, kod, kwota, dataKsiegowania, saldoPrzedKosztem);
        kosztWKsp.Ident = await contextMain.InsertAsync(kosztWKsp);
        historyAddTasks.Add(GetHistoryActionInsert(historyTransaction, kosztWKsp, mainDbVersion, $"Dodano koszt w Ksp; ksp = {ksp.GetSygnaturaKsp()}; id kosztu = {kosztWKsp.Ident}", now, sprawa));

        return kosztWKsp;
    }

    /// <summary>
    /// Ident -1 marks a row not yet inserted. Splata and Rozchod both follow includeRozchod, and
    /// Przychod follows includePrzychod, mirroring the increments applied on the update path.
    /// </summary>
    private static KosztWSprawie CreateKosztWSprawie(int idSprawy, int idDluznika, int kod, decimal kwota, bool includeRozchod, bool includePrzychod)
    {
        var kosztW = new KosztWSprawie
        {
            Ident = -1,

            IdSprawy = idSprawy,
            IdDluznika = idDluznika,
            Kod = kod,
            Kwota = kwota,
            Splata = includeRozchod ? kwota : 0,
            Vat = 0,
            VatSpl = 0,
            Wezwano = 0,

            Przychod = includePrzychod ? kwota : 0,
            Rozchod = includeRozchod ? kwota : 0,
            Zwrot = 0,
            Koszt = 0,
            OplataPrawomocna = 0,
            Automat = null
        };

        return kosztW;
    }

    /// <summary>
    /// NalKwt and Rozchod both equal the amount, while Przychod stays zero. Saldo stores the
    /// balance from before this cost was applied.
    /// </summary>
    private static KosztWKsp CreateKosztWKsp(int idKsp, int idZleceniaKsp, int kod, decimal kwota, DateTime dataksiegowania, decimal saldoPrzedKosztem)
    {
        var kosztW = new KosztWKsp
        {
            Ident = -1,

            IdKsp = idKsp,
            IdZleceniaKsp = idZleceniaKsp,
            Kod = kod,
            Kwota = kwota,
            NalKwt = kwota,
            Data = dataksiegowania,

            NalVat = 0,
            Vat = 0,
            Przychod = 0,
            Rozchod = kwota,
            Zwrot = 0,
            Koszt = 0,
            Wezwano = 0,
            Saldo = saldoPrzedKosztem,
            OplataPrawomocna = 0,
            Automat = null
        };

        return kosztW;
    }
}
