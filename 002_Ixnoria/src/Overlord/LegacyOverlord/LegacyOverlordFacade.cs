/*
 * Loads case repositories from the legacy builder library. Each public method passes its own
 * builder configuration to a shared path that creates the builder and then calls Build. That path
 * reads the configuration service, injects database names once per process, creates the builder
 * for the main connection with a work date and an optional progress token, applies the caller's
 * configuration, and runs the synchronous Build on the thread pool. All of this runs inside
 * PerformLegacyOverlordOperation, which turns any exception into a failed FunctionResult instead
 * of letting it reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Ixnoria.TheOverlord.BuilderInterfaces;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.LegacyOverlord
{
    internal class LegacyOverlordFacade : ILegacyOverlordFacade
    {
        private readonly IOverlordConfigurationService _configService;
        /// <summary>
        /// Static, so the lock and flag are shared by every instance in the process, not per
        /// facade.
        /// </summary>
        private static readonly object _lock = new();
        /// <summary>
        /// Set to true only after both database names are injected, and nothing in this class
        /// resets it, so later calls never inject names again.
        /// </summary>
        private static bool _dbNamesInjected = false;

        public LegacyOverlordFacade(IOverlordConfigurationService configService)
        {
            _configService = configService;
        }

        /// <summary>
        /// Pobiera repozytoria spraw ze wszystkimi danymi (tytuły wykonawcze, roszczenia, uczestnicy, koszty, wpłaty, czynności, pisma, skany)
        /// </summary>
        public async Task<FunctionResult<IEnumerable<Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa>>> GetSprawyRepositoriesWithAllDataAsync(
            Abstractions.SprawyRepositoriesBuilding.SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            bool includePismaContent = false,
            bool includeSkanyContent = false,
            bool detailedLogInMoneyFlow = false,
            Abstractions.SprawyRepositoriesBuilding.ProgressController? progressController = null)
        {
            // Widest configuration here; the includePismaContent and includeSkanyContent flags
            // only go into WithPisma and WithSkany, and detailedLogInMoneyFlow only into
            // WithDetailedLog.
            return await GetSprawyCoreAsync(
                builder => builder
                    .AddTytulyWykonawcze()
                    .WithRoszczenia()
                    .AddUczestnicy()
                    .WithAllUczestnicyData()
                    .AddKosztyEgzekucyjne()
                    .AddZaliczkiWplacone()
                    .WithDetailedLog(detailedLogInMoneyFlow)
                    .WithFullMoneyFlowData()
                    .WithSaldoDluznikaFixing()
                    .AddCzynnosci()
                    .WithPisma(includePismaContent)
                    .WithSkany(includeSkanyContent),
                sprawyIdentifiersBatch, dataPracy, progressController);
        }

        /// <summary>
        /// Pobiera wybrane repozytoria spraw w podstawowej wersji (sprawy, sądy, stany, daty, podstawowe dane uczestników)
        /// </summary>
        public async Task<FunctionResult<IEnumerable<Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyDataAsync(
            Abstractions.SprawyRepositoriesBuilding.SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            Abstractions.SprawyRepositoriesBuilding.ProgressController? progressController = null)
        {
            // Adds only participants on top of the base setup from InitializeBuilderAsyncAsync.
            return await GetSprawyCoreAsync(
                builder => builder.AddUczestnicy(),
                sprawyIdentifiersBatch, dataPracy, progressController);
        }

        /// <summary>
        /// Pobiera wybrane repozytoria spraw w podstawowej wersji (sprawy, sądy, stany, daty, podstawowe dane uczestników, rachunki bankowe komornika i klienta, przelewy komornika do wierzyciela)
        /// </summary>
        public async Task<FunctionResult<IEnumerable<Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync(
            Abstractions.SprawyRepositoriesBuilding.SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            bool detailedLogInMoneyFlow = false,
            Abstractions.SprawyRepositoriesBuilding.ProgressController? progressController = null)
        {
            // Same as the basic participant set, plus the extra participant and payment steps
            // chained here; WithDetailedLog comes after WithFullMoneyFlowData in this chain, while
            // the other chains call it first.
            return await GetSprawyCoreAsync(
                builder => builder
                    .AddUczestnicy()
                        .WithKomornikKlient()
                        .WithRachunkiBankowe()
                    .AddZaliczkiWplacone()
                    .WithFullMoneyFlowData()
                    .WithDetailedLog(detailedLogInMoneyFlow),
                sprawyIdentifiersBatch, dataPracy, progressController);
        }

        /// <summary>
        /// Pobiera uczestnika sprawy wraz z danymi, wyszukiwanego na podstawie tożsamości (imię, nazwisko, typ, pesel, nip, regon/krs)
        /// </summary>
        public async Task<FunctionResult<Common.Shared.Abstractions.Overlord.Common.IUczestnikSprawyBindingSingle>> GetSprawyUczestnikaByIdentyficationAsync(
            Common.Shared.Abstractions.Overlord.Common.IPersonalIdentification personalIdentification,
            DateTime? dataPracy = null,
            Abstractions.SprawyRepositoriesBuilding.ProgressController? progressController = null)
        {
            // Searches for a single participant rather than a batch of cases, so this method skips
            // GetSprawyCoreAsync and wraps its own operation.
            return await PerformLegacyOverlordOperation<Common.Shared.Abstractions.Overlord.Common.IUczestnikSprawyBindingSingle>(async () =>
            {
                var builder = await InitializeBuilderAsyncAsync(progressController, dataPracy);

                builder
                    .AddUczestnicy()
                        .WithRachunkiBankowe();

                // The cast to the concrete PersonalIdentification throws InvalidCastException for
                // any other implementation of the interface, and PerformLegacyOverlordOperation
                // turns that into a failed result.
                var sprawaUczestnikWynik = await Task.Run(() =>
                    builder.Build((Ixnoria.Common.Shared.DataContainers.PersonalIdentification)personalIdentification, Ixnoria.TheOverlord.EntryPoint.Enum.EUczestnik.Wierzyciel));

                return sprawaUczestnikWynik;
            });
        }

        /// <summary>
        /// Pobiera repozytoria spraw z pełnymi danymi finansowymi (rachunki bankowe, wpłaty, koszty egzekucyjne)
        /// </summary>
        public async Task<FunctionResult<IEnumerable<Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa>>> GetSprawyRepositoriesWithFullMoneyFlowDataAsync(
            Abstractions.SprawyRepositoriesBuilding.SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            bool detailedLogInMoneyFlow = false,
            Abstractions.SprawyRepositoriesBuilding.ProgressController? progressController = null)
        {
            // Same chain as GetSprawyRepositoriesWithAllDataAsync, but without AddCzynnosci,
            // WithPisma and WithSkany.
            return await GetSprawyCoreAsync(
                builder => builder
                    .AddTytulyWykonawcze()
                    .WithRoszczenia()
                    .AddUczestnicy()
                    .WithAllUczestnicyData()
                    .AddKosztyEgzekucyjne()
                    .AddZaliczkiWplacone()
                    .WithDetailedLog(detailedLogInMoneyFlow)
                    // uruchomienie pełnego zestawu
                    .WithFullMoneyFlowData()
                    .WithSaldoDluznikaFixing(),
                sprawyIdentifiersBatch, dataPracy, progressController);
        }

        /// <summary>
        /// Główna implementacja pobierania spraw
        /// </summary>
        private async Task<FunctionResult<IEnumerable<Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa>>> GetSprawyCoreAsync(
            Action<IMainBuilder> builderConfiguration,
            Abstractions.SprawyRepositoriesBuilding.SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy,
            Abstractions.SprawyRepositoriesBuilding.ProgressController? progressController)
        {
            return await PerformLegacyOverlordOperation<IEnumerable<Common.Shared.Abstractions.Overlord.Common.IOverlordSprawa>>(async () =>
            {
                // Initialization runs inside the wrapped operation, so configuration failures also
                // end up as a failed FunctionResult.
                var builder = await InitializeBuilderAsyncAsync(progressController, dataPracy);
                // Applied after the base setup, so the connection, work date and optional token
                // are already on the builder when the caller's steps are added.
                builderConfiguration(builder);

                // Build is synchronous and runs on the thread pool; IsIdMode chooses between
                // building from Ids and building from Signatures.
                var wynikRepozytoriow = await Task.Run(() =>
                    sprawyIdentifiersBatch.IsIdMode
                        ? builder.Build(sprawyIdentifiersBatch.Ids)
                        : builder.Build(sprawyIdentifiersBatch.Signatures));

                return wynikRepozytoriow;
            });
        }

        /// <summary>
        /// Inicjalizuje builder'a w sposób asynchroniczny z konfiguracją
        /// </summary>
        private async Task<IMainBuilder> InitializeBuilderAsyncAsync(Abstractions.SprawyRepositoriesBuilding.ProgressController? progressController, DateTime? dataPracy)
        {
            var configResult = await _configService.GetConfigurationAsync();
            // Throws when the configuration cannot be read; the exception stops the build before
            // any builder exists.
            configResult.ThrowIfFailure();

            // Runs on every call, but after the first success it returns at once, before taking
            // the lock.
            EnsureDatabaseConfigsInjected(configResult.Data);

            var mainConnection = configResult.Data.ConnectionStringProvider.GetConnectionInfoToMainDatabase().AsConnectionStringData();

            // SplitLogRecords(false) is fixed for every call; a null dataPracy becomes local
            // DateTime.Now at the moment of the call.
            var builder = Ixnoria.TheOverlord.EntryPoint.RepositoryBuilder
                .Create(mainConnection)
                .SplitLogRecords(false)
                .AddDataPracy(dataPracy ?? DateTime.Now);

            // The notification token is attached only when a progress controller is given; without
            // one, no progress reports are sent.
            if (progressController != null)
            {
                builder.InjectNotificationToken(new OverlordToken(progressController));
            }

            return builder;
        }

        /// <summary>
        /// Wykonuje operację legacy overlord z obsługą błędów
        /// </summary>
        private async Task<FunctionResult<T>> PerformLegacyOverlordOperation<T>(
            Func<Task<T>> operation,
            [CallerMemberName] string methodName = "")
        {
            try
            {
                var result = await operation();
                return FunctionResult<T>.Success(result);
            }
            catch (Exception ex)
            {
                // Catches every exception type, including exceptions from the configuration
                // service and from Build, and returns it with the method name in the message.
                return FunctionResult<T>.Failure(ex, $"Błąd w {methodName}");
            }
        }

        /// <summary>
        /// Ustawia nazwy baz danych z konfiguracji dla TheOverlord
        /// </summary>
        private void EnsureDatabaseConfigsInjected(IOverlordConfiguration config)
        {
            // Double-checked locking: this first check avoids the lock once names are set, and the
            // check inside the lock stops two threads that both passed here from injecting twice.
            if (_dbNamesInjected) return;

            lock (_lock)
            {
                if (_dbNamesInjected) return;

                // The Ixnoria database name is injected first and the Main name second, both from
                // the same connection string provider.
                UserDefinedDatabaseNamesInjector.InjectName(
                    Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDatabaseType.Ixnoria,
                    config.ConnectionStringProvider.GetConnectionInfoToIxnoriaDatabase().Database);

                UserDefinedDatabaseNamesInjector.InjectName(
                    Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDatabaseType.Main,
                    config.ConnectionStringProvider.GetConnectionInfoToMainDatabase().Database);

                // Set last, so if either InjectName throws the flag stays false and the next call
                // tries both injections again.
                _dbNamesInjected = true;
            }
        }
    }
}
