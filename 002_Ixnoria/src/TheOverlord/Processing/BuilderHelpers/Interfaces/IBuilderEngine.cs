/*
 * Declares the engine that builds Sprawa arrays under a BuildingConfig, selecting cases by
 * TinySprawa, id, SygnaturaSprawy or a date range with ETypSprawy. Other overloads return binding
 * collections, from PersonalIdentification with an EUczestnik value, or from kod klauzuli strings,
 * raw or wrapped in DataBox.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces
{
    interface IBuilderEngine
    {
        /// <summary>
        /// A settable switch alongside ClearCache; callers may turn caching on or off between Build
        /// calls.
        /// </summary>
        bool IsCacheActive { get; set; }
        Sprawa[] Build(BuildingConfig configPieces, IEnumerable<TinySprawa> tinySprawy);
        Sprawa[] Build(BuildingConfig configPieces, IEnumerable<int> idSpraw);
        Sprawa[] Build(BuildingConfig configPieces, IEnumerable<SygnaturaSprawy> sygnatury);
        Sprawa[] Build(BuildingConfig configPieces, DateTime zakres_dataOD, DateTime zakres_dataDO, global::Ixnoria.Common.Shared.Abstractions.Enums.ETypSprawy typSprawy);
        UczestnikSprawyBindingCollection Build(BuildingConfig configPieces, IEnumerable<PersonalIdentification> uczestnik, EntryPoint.Enum.EUczestnik euczestnik);
        /// <summary>
        /// The two kodyKlauzul overloads differ only in whether each string comes wrapped in
        /// DataBox.
        /// </summary>
        KodKlauzuliSprawyBindingCollection Build(BuildingConfig configPieces, IEnumerable<DataBox<string>> kodyKlauzul);
        KodKlauzuliSprawyBindingCollection Build(BuildingConfig configPieces, IEnumerable<string> kodyKlauzul);
        void ClearCache();
    }
}
