/*
 * Builds Sprawa arrays or binding collections from several kinds of case selector: TinySprawa
 * records, case ids, signatures, a date range with a case type, participant identifications, or
 * clause codes. Each case-level overload turns its input into a getter that returns TinySprawa
 * records and passes it to the private Build. That Build can strip cached records, runs the
 * overlord engine under a shared lock, and merges cached results back in. The participant and
 * clause-code overloads first look up case ids through the database facade. They build those ids
 * through the id overload, then bind the resulting cases to the participants or codes.
 */
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using System.Collections.Generic;
using System;
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DALData.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.EntryPoint.Enum;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers
{
    internal class BuilderEngine : IBuilderEngine, ILoggable
    {
        private readonly IOverlordEngine _overlordEngine;
        private readonly ICacheManager _cacheManager;
        private readonly ISprawyOutputBindingProcessor _sprawyOutputBindingProcessor;
        private readonly IDatabaseVaultFacade _dbVault;
        /// <summary>
        /// Off by default, so cache filtering and merging are skipped until a caller sets
        /// IsCacheActive to true.
        /// </summary>
        bool isCacheActive = false;

        public BuilderEngine(IOverlordEngine overlordEngine, ICacheManager cacheManager, ISprawyOutputBindingProcessor sprawyOutputBindingProcessor, IDatabaseVaultFacade dbVault)
        {
            _overlordEngine = overlordEngine;
            _cacheManager = cacheManager;
            _sprawyOutputBindingProcessor = sprawyOutputBindingProcessor;
            _dbVault = dbVault;
        }

        public bool IsCacheActive 
        {
            get
            {
                return isCacheActive;
            }
            set
            {
                isCacheActive = value;
            }
        }

        /// <summary>
        /// Only empties the cache manager; IsCacheActive keeps its current value.
        /// </summary>
        public void ClearCache()
        {
            _cacheManager.ClearCache();
        }

        public Sprawa[] Build(BuildingConfig configPieces, IEnumerable<TinySprawa> tinySprawy)
        {
            // The caller's sequence is enumerated only when the private Build invokes this getter,
            // and it does so straight away.
            Func<TinySprawa[]> originalInputGetter = ()=> tinySprawy.ToArray();
            return Build(configPieces, originalInputGetter);
        }

        public Sprawa[] Build(BuildingConfig configPieces, IEnumerable<int> idSpraw)
        {
            // Copied to an array so the later query uses a fixed set of ids instead of enumerating
            // the caller's sequence again.
            int[] originalInput = idSpraw.ToArray();
            Func<TinySprawa[]> originalInputGetter = () => _dbVault.GetTinySprawy(originalInput);
            return Build(configPieces, originalInputGetter);
        }

        public Sprawa[] Build(BuildingConfig configPieces, IEnumerable<SygnaturaSprawy> sygnatury)
        {
            SygnaturaSprawy[] originalInput = sygnatury.ToArray();
            Func<TinySprawa[]> originalInputGetter = () => _dbVault.GetTinySprawy(originalInput);
            return Build(configPieces, originalInputGetter);
        }

        public Sprawa[] Build(BuildingConfig configPieces, DateTime zakres_dataOD, DateTime zakres_dataDO, ETypSprawy typSprawy)
        {
            Func<TinySprawa[]> originalInputGetter = () => _dbVault.GetTinySprawy(zakres_dataOD, zakres_dataDO, typSprawy);
            return Build(configPieces, originalInputGetter);
        }

        private Sprawa[] Build(BuildingConfig configPieces, Func<TinySprawa[]> originalInputGetter)
        {
            // Read once so filtering and combining follow the same choice even if IsCacheActive
            // changes during the call; mixing them could merge into an unfiltered build or drop
            // filtered-out records.
            bool cacheIsUsed = IsCacheActive;
            var originalInput = originalInputGetter.Invoke();
            this.Log("Stworzono listę na podstawie bazy " + originalInput.Length);
            var inputToUse = cacheIsUsed ? _cacheManager.FilterOutCached(originalInput) : originalInput;
            this.Log("Po odfilterowaniu potencjalnych cachowanych rekordów " + inputToUse.Length);

            var sprawy = BuildINTERNAL(inputToUse, configPieces);

            // CombineWithCache receives the full original input, not only the filtered part. This
            // lets it supply from the cache the records skipped above: for example, 10 records
            // with 4 cached means 6 are built, and the cache manager then combines them.
            sprawy = cacheIsUsed ? _cacheManager.CombineWithCache(originalInput, sprawy) : sprawy;

            this.Log("Po połączeniu z cachem " + sprawy.Length);
            return sprawy;
        }



        public UczestnikSprawyBindingCollection Build(BuildingConfig configPieces, IEnumerable<PersonalIdentification> uczestnik, EUczestnik typUczestnika)
        {
            // A null or empty participant list returns an empty collection without querying the
            // database.
            var databoxUczestnika = uczestnik?.ToArray() ?? Array.Empty<PersonalIdentification>();
            if (!databoxUczestnika.Any())
                 return new(Array.Empty<UczestnikSprawyBindingSingle>());

            // Any value other than Dluznik looks up creditors.
            databoxUczestnika = typUczestnika == EUczestnik.Dluznik ?
                _dbVault.GetIdSprawDluznikow(databoxUczestnika) :
                _dbVault.GetIdSprawWierzycieli(databoxUczestnika);

            // Case ids are flattened across participants and deduplicated, so a shared case is
            // built once: ids [1,2] and [2,3] give [1,2,3].
            var idSpraw = databoxUczestnika.SelectMany(x => x.IdSpraw).Distinct().ToArray();
            // The id overload applies the cache setting; a null result becomes an empty array so
            // binding always gets an array.
            var sprawy = Build(configPieces, idSpraw) ?? Array.Empty<Sprawa>();
            // Binding uses the participant records returned by the database, because the array was
            // replaced above.
            return _sprawyOutputBindingProcessor.BindWithUczestnicy(databoxUczestnika, sprawy);
        }

        public KodKlauzuliSprawyBindingCollection Build(BuildingConfig configPieces, IEnumerable<DataBox<string>> kodyKlauzul) 
        {
            // A null or empty code list returns an empty collection without querying the database.
            var databoxKodKlauzuli = kodyKlauzul?.ToArray() ?? Array.Empty<DataBox<string>>();

            if (!databoxKodKlauzuli.Any())
                 return new(Array.Empty<KodKlauzuliSprawyBindingSingle>());

            return BuildForKodyINTERNAL(configPieces, () => _dbVault.GetIdSprawByKodyKlauzul(kodyKlauzul));
        }

        public KodKlauzuliSprawyBindingCollection Build(BuildingConfig configPieces, IEnumerable<string> kodyKlauzul)
        {
            var databoxKodKlauzuli = kodyKlauzul?.ToArray() ?? Array.Empty<string>();

            if (!databoxKodKlauzuli.Any())
                return new(Array.Empty<KodKlauzuliSprawyBindingSingle>());

            return BuildForKodyINTERNAL(configPieces, () => _dbVault.GetIdSprawByKodyKlauzul(kodyKlauzul));
        }

        /// <summary>
        /// Static, so one lock is shared by every BuilderEngine instance.
        /// </summary>
        private static readonly object _locker = new object();

        private Sprawa[] BuildINTERNAL(TinySprawa[] basicDatas, BuildingConfig configPieces)
        {
            // Calls to CreateRepositories are serialized across the whole process, and concurrent
            // builds wait here.
            lock (_locker)
            {
                InputData inputData = new InputData(configPieces, basicDatas);
                Sprawa[] repositories = _overlordEngine.CreateRepositories(inputData);
                return repositories;
            }
        }

        private KodKlauzuliSprawyBindingCollection BuildForKodyINTERNAL(BuildingConfig configPieces, Func<KodKlauzuliSprawyBindingCollection> function)
        {
            KodKlauzuliSprawyBindingCollection cDBKlauzules = function.Invoke();
            // The ids are flattened and deduplicated as in the participant path, then built
            // through the id overload so caching applies.
            var index = cDBKlauzules.SelectMany(x => x.IdSpraw).Distinct().ToArray();
            Sprawa[] sprawy = Build(configPieces, index) ?? Array.Empty<Sprawa>();
            KodKlauzuliSprawyBindingCollection result = _sprawyOutputBindingProcessor.BindWithKodyKlauzul(cDBKlauzules, sprawy);
            return result;
        }




    }
}
