/*
 * Writes a koszt for one idDluznika in a sprawa, using the caller's contextMain and KSQL
 * historyTransaction. Both methods share most arguments. The second also takes the Ksp and
 * ZlecenieKsp notes, saldoPrzedKosztem and dataKsiegowania. historyAddTasks is a list of deferred
 * Func<Task> actions shared with the caller. includeKoszt and modifyPrzychod are flags, and
 * idCzynnosci may be null.
 */
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Services.Interfaces
{
    public interface IKosztyPersistenceService
    {
        /// <summary>
        /// Dodaje lub modyfikuje koszt do Mainy i związany z nim przychód w KSP i ZlecenieKsp
        /// </summary>
        Task AddOrUpdateKosztyWithoutKosztInKsp
        (
            int idDluznika,
            decimal kwotaKosztu,
            int idSprawy,
            string mainDbVersion,
            IDbOperationContext contextMain,
            IKSQLHistoryTransaction historyTransaction,
            DateTime now,
            Sprawa sprawa,
            int kodKosztu,
            List<Func<Task>> historyAddTasks,
            bool includeKoszt,
            int? idCzynnosci,
            EUstawa ustawa,
            bool modifyPrzychod
        );

        /// <summary>
        /// Tworzy nowy koszt w notacie KSP
        /// </summary>
        Task AddOrUpdateKosztyWithKosztInKsp
        (
            int idDluznika,
            decimal kwotaKosztu,
            int idSprawy,
            string mainDbVersion,
            IDbOperationContext contextMain,
            IKSQLHistoryTransaction historyTransaction,
            DateTime now,
            Sprawa sprawa,
            int kodKosztu,
            List<Func<Task>> historyAddTasks,
            DAL.KSQL.Models.DomainEntities.Ksp ksp,
            ZlecenieKsp zlecenieKsp,
            decimal saldoPrzedKosztem,
            DateTime dataKsiegowania,
            bool includeKoszt,
            int? idCzynnosci,
            EUstawa ustawa,
            bool modifyPrzychod
        );
    }
}
