/*
 * Collects the input of a money-flow calculation for one case into a KKSwiadczeniaInput, step by
 * step, and runs it through an IKKMoneyFlowQuantumProcessor. Create records the work date and ksp
 * records and marks the input as holding only advance-payment and ksp records. AddDetailedData
 * clears that mark, and the alimony and persons methods set their own presence flags. Build
 * processes the input, attaches a Rebuild callback to the output so the result can be recomputed
 * for another date, and then releases the builder's reference to the input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.MoneyFlow.DependencyManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.Abstractions.Enums;

namespace Ixnoria.TheOverlord.MoneyFlow.EntryPoint
{
    public class KKMoneyFlowDataBuilder
    {
        /// <summary>
        /// Null until first needed; see InitializeQuantumProcessorIfNecessery.
        /// </summary>
        private IKKMoneyFlowQuantumProcessor _quantumProcessor;
        /// <summary>
        /// Filled by the Add methods and set to null by Build, so any Add call made after Build
        /// dereferences null.
        /// </summary>
        private KKSwiadczeniaInput _input;

        /// <summary>
        /// Internal, so code outside the assembly gets instances only through Create, which always
        /// adds the starting data first.
        /// </summary>
        internal KKMoneyFlowDataBuilder()
        {
            _quantumProcessor = null;
            _input = new KKSwiadczeniaInput();
        }

        public static KKMoneyFlowDataBuilder Create(DateTime dataPracy, IEnumerable<KKKsiegaPieniezna> ksp, bool isSprawaUKK)
        {
            KKMoneyFlowDataBuilder result = new KKMoneyFlowDataBuilder();

            result.AddStartingData(dataPracy, ksp, isSprawaUKK);

            return result;
        }

        /// <summary>
        /// Sets OnlyWplatyZaliczekAndKspRecords to true. Calling this after AddDetailedData would
        /// undo that method's false, so the starting data must come first. ToList copies the
        /// sequence into a new list now, so later changes to the caller's source are not seen.
        /// </summary>
        internal KKMoneyFlowDataBuilder AddStartingData(DateTime dataPracy, IEnumerable<KKKsiegaPieniezna> ksp, bool isSprawaUKK)
        {
            _input.DataPracy = dataPracy;
            _input.Ksp = ksp.ToList();
            _input.IsSprawaUKK = isSprawaUKK;
            _input.OnlyWplatyZaliczekAndKspRecords = true;

            return this;
        }

        public KKMoneyFlowDataBuilder AddDetailedData(
            IEnumerable<KKOprocentowaniaStale> oprocentowaniaStale,
            IEnumerable<KKOprocentowaniaIndywidualne> oprocentowaniaIndywidualne,
            IEnumerable<KKKosztySadowe> kosztySadowe,
            IEnumerable<KKRoszczenia> roszczenia,
            IEnumerable<KKWyplatyWierzycielowi> wyplatyWierzycielowi,
            IEnumerable<KKSplatySad> splatySad,
            IEnumerable<KKKolejnoscSprawa> kolejnoscSprawa,
            IEnumerable<KKKolejnoscRoszczen> kolejnoscRoszczen,
            IEnumerable<KKPobraneKosztyEgzekucji> pobraneKosztyEgzekucji,
            ETypSprawy typSprawy,
            DateTime data_przyjecia_sprawy,
            double sprawa_Zaliczka_wplacona,
            double sprawa_Oplata_wplacona,
            double sprawa_Zaliczka_sad_wplacona,
            double sprawa_Oplata_sad_wplacona,
            bool sprawa_Czy_ind_kolejnosc,
            bool kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej,
            DateTime? sprawa_DataZamknieciaKom23
            )
        {
            // Each ToList takes a snapshot now and throws ArgumentNullException on a null
            // sequence, so every collection here must be non-null. The one exception is
            // oprocentowaniaIndywidualne, where null becomes an empty list.
            _input.OprocentowaniaStale = oprocentowaniaStale.ToList();
            _input.OprocentowaniaIndywidualne = oprocentowaniaIndywidualne != null ?  oprocentowaniaIndywidualne.ToList() : new List<KKOprocentowaniaIndywidualne>();
            _input.KosztySadowe = kosztySadowe.ToList();
            _input.Roszczenia = roszczenia.ToList();
            _input.WyplatyWierzycielowi = wyplatyWierzycielowi.ToList();
            _input.SplatySad = splatySad.ToList();
            _input.KolejnoscSprawa = kolejnoscSprawa.ToList();
            _input.KolejnoscRoszczen = kolejnoscRoszczen.ToList();
            _input.PobraneKosztyEgzekucji = pobraneKosztyEgzekucji.ToList();
            _input.TypSprawy = typSprawy;
            // The acceptance-date argument is stored in the Data_wszczecia_sprawy field.
            _input.Data_wszczecia_sprawy = data_przyjecia_sprawy;
            _input.Sprawa_Zaliczka_wplacona = sprawa_Zaliczka_wplacona;
            _input.Sprawa_Oplata_wplacona = sprawa_Oplata_wplacona;
            _input.Sprawa_Zaliczka_sad_wplacona = sprawa_Zaliczka_sad_wplacona;
            _input.Sprawa_Oplata_sad_wplacona = sprawa_Oplata_sad_wplacona;
            _input.Sprawa_Czy_ind_kolejnosc = sprawa_Czy_ind_kolejnosc;
            _input.KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej;
            _input.Data_zamkniecia_sprawy_Kom23 = sprawa_DataZamknieciaKom23;
            // After this call the input no longer counts as holding only advance-payment and ksp
            // records, so the processor receives the detailed collections as well.
            _input.OnlyWplatyZaliczekAndKspRecords = false;

            return this;
        }

        public KKMoneyFlowDataBuilder AddAlimentyData(
            IEnumerable<KKDecyzjeUww> decyzjeUww,
            IEnumerable<KKSplatyUWW> splatyUWW,
            IEnumerable<KKDecyzjeZus> decyzjeZus,
            IEnumerable<KKSplatyZus> splatyZus,
            IEnumerable<KKZaleglosci> zaleglosci)
        {
            _input.DecyzjeUww = decyzjeUww.ToList();
            _input.SplatyUWW = splatyUWW.ToList();
            _input.DecyzjeZus = decyzjeZus.ToList();
            _input.SplatyZus = splatyZus.ToList();
            _input.Zaleglosci = zaleglosci.ToList();
            // Tells the processor the alimony lists are filled; without this call the flag and
            // lists keep whatever KKSwiadczeniaInput starts with.
            _input.AreAlimentyPresent = true;

            return this;
        }

        public KKMoneyFlowDataBuilder AddOsobyData(
            IEnumerable<KKDluznik> dluznicyInSprawa,
            IEnumerable<KKOsoba> wierzycieleInSprawa,
            IEnumerable<KKDluznik> dluznicyInKsp,
            IEnumerable<KKPorta> porta,
            KKKomornik komornik)
        {
            _input.DluznicyInSprawa = dluznicyInSprawa.ToList();
            _input.WierzycieleInSprawa = wierzycieleInSprawa.ToList();
            _input.DluznicyInKsp = dluznicyInKsp.ToList();
            _input.Porta = porta.ToList();
            _input.Komornik = komornik;
            // Same pattern as the alimony flag, for the parties and the bailiff.
            _input.AreOsobyPresent = true;

            return this;
        }

        /// <summary>
        /// Rebuild resets this flag to false, so the saldo fixing applies only to the processing
        /// done in Build.
        /// </summary>
        public KKMoneyFlowDataBuilder AddSaldoDluznikaFixing()
        {
            _input.FixSaldoDluznika = true;
            return this;
        }

        public KKMoneyFlowDataBuilder ActivateDetailedLogger()
        {
            _input.ActivateDetailedLogger = true;
            return this;
        }

        public KKSwiadczeniaOutput Build()
        {
            // OutputData must be a SwiadczenieDoWyegzekwowaniaExtended, or the cast throws
            // InvalidCastException. The getter receives this same input object, which keeps it
            // alive after the builder lets go of it.
            KKSwiadczeniaOutput result = InitializeQuantumProcessorIfNecessery().ProcessMoneyFlowData(_input);
            ((SwiadczenieDoWyegzekwowaniaExtended)(object)result.OutputData).SetSwiadczeniaGetter((date, input) => Rebuild(date, input), _input);
            // From here on the input is reachable only through the output's getter, so this
            // builder cannot be reused.
            _input = null;
            return result;
        }

        /// <summary>
        /// Reuses and mutates the input captured at Build: DataPracy becomes the requested date and
        /// FixSaldoDluznika becomes false. These changes persist into later Rebuild calls. For
        /// example, asking for a later date recomputes every flow from the same collections with
        /// that date as the work date.
        /// </summary>
        private ISwiadczenieDoWyegzekwowania Rebuild(DateTime date, object input)
        {
            KKSwiadczeniaInput swiadczeniaInput = (KKSwiadczeniaInput)input;
            swiadczeniaInput.DataPracy = date;
            swiadczeniaInput.FixSaldoDluznika = false;

            KKSwiadczeniaOutput result = InitializeQuantumProcessorIfNecessery().ProcessMoneyFlowData(swiadczeniaInput);

            return result.OutputData;
        }

        /// <summary>
        /// The first call resolves the processor. Rebuild reaches this builder through the closure,
        /// so every recomputation after Build uses the same instance.
        /// </summary>
        private IKKMoneyFlowQuantumProcessor InitializeQuantumProcessorIfNecessery()
        {
            if (_quantumProcessor == null)
            {
                _quantumProcessor = DependencyManager.Instance.GetInstance<IKKMoneyFlowQuantumProcessor>();
            }

            return _quantumProcessor;
        }
    }
}
