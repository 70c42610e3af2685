/*
 * Builds modification-history records for the KK history context and queues them for insertion
 * through the DbUpdater base. Each overload fills the fields known at call time into a new entity.
 * It registers callbacks for the case id and description as before-save assignments at the
 * insertion's priority, so those values are read from the getters later rather than now. It then
 * hands the entity to the base Insert and returns its result unchanged.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DbUpdaters;
using Ixnoria.TheOverlord.DAL.Common.Data.Handles;
using Ixnoria.TheOverlord.DAL.KK.Initialization;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.DbUpdaters
{
    public class KKDbHistoryUpdater : DbUpdater
    {

        /// <summary>
        /// Initializes the KK data layer with the given connection string and provider before any
        /// insert is scheduled.
        /// </summary>
        public KKDbHistoryUpdater(string connectionString, EDBProvider dbProvider)
        {
            KKDALInitialization.Initialize(connectionString, dbProvider);
        }

        /// <summary>
        /// Performs no initialization, so it depends on KKDALInitialization having already been set
        /// up elsewhere.
        /// </summary>
        public KKDbHistoryUpdater()
        {

        }
        public bool ScheduleHistoryInsert(OrderedDbInsertion historyInsertion,
          Func<string> descriptionGetter,
          Func<int?> idSprawyGetter,
          string nazwaPracownika,
          short typModyfikacji,
          int numerStanowiska,
          int idDluznika = 0,
          DateTime? dateOfModification = null,
          short? typSprawy = null,
          string numerSprawy = null)
        {
            // The same employee name is written to SymbolPracownik, Nazwa1 and Nazwa2.
            var entity = new HistoriaModyfikacjiPozycji()
            {
                DataZmiany = dateOfModification,
                Stanowisko = numerStanowiska,
                SymbolPracownik = nazwaPracownika,
                Nazwa1 = nazwaPracownika,
                Nazwa2 = nazwaPracownika,
                TypModyfikacji = typModyfikacji,
                IdDluznika = idDluznika,
                NumerSprawy = numerSprawy,
                TypSprawy = typSprawy
            };

            // Both callbacks capture the entity, so whatever they return when invoked lands on
            // this same object.
            AddBeforeSaveAssigment<KKContextHIST>(() => entity.IdSprawy = idSprawyGetter(), historyInsertion.Priority);
            AddBeforeSaveAssigment<KKContextHIST>(() => entity.Opis = descriptionGetter(), historyInsertion.Priority);


            // Returns the base Insert result as is.
            var insertResult = Insert<HistoriaModyfikacjiPozycji, KKContextHIST>(historyInsertion, entity);
            return insertResult;
        }
        public bool ScheduleHistoryInsert(OrderedDbInsertion historyInsertion,
            Func<string> descriptionGetter,
            string nazwaPracownika,
            short typModyfikacji,
            int numerStanowiska,
            int idDluznika = 0,
            DateTime? dateOfModification = null,
            Func<int> idSprawyGetter = null,
            Action<HistoriaModyfikacjiPozycji> sygnaturaAssignment = null)
        {
            var entity = new HistoriaModyfikacjiPozycji()
            {
                DataZmiany = dateOfModification,
                Stanowisko = numerStanowiska,
                SymbolPracownik = nazwaPracownika,
                Nazwa1 = nazwaPracownika,
                Nazwa2 = nazwaPracownika,
                TypModyfikacji = typModyfikacji,
                IdDluznika = idDluznika,
            };

            // When idSprawyGetter is null, no assignment is registered and IdSprawy keeps whatever
            // value the new entity started with.
            if (idSprawyGetter != null)
                AddBeforeSaveAssigment<KKContextHIST>(() => entity.IdSprawy = idSprawyGetter(), historyInsertion.Priority);
            AddBeforeSaveAssigment<KKContextHIST>(() => entity.Opis = descriptionGetter(), historyInsertion.Priority);
            // sygnaturaAssignment receives the entity itself, so it can set any fields it needs.
            if (sygnaturaAssignment != null)
                AddBeforeSaveAssigment<KKContextHIST>(() => sygnaturaAssignment(entity), historyInsertion.Priority);


            var insertResult = Insert<HistoriaModyfikacjiPozycji, KKContextHIST>(historyInsertion, entity);
            return insertResult;
        }
    }
}
