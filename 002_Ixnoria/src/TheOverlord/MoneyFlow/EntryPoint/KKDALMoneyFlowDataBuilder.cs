/*
 * Adapts data-access records of one case to the money-flow builder. Each Add method converts its
 * DAL collections into the KK container types, hands them to an inner KKMoneyFlowDataBuilder, and
 * returns this so calls can be chained. The constructor is private, so Create is the only way to
 * get an instance, and the starting data is therefore always passed first. One IConvertionManager
 * is fetched lazily from DependencyManager and reused by every later Add call. Build does no work
 * itself; everything the Add methods passed reaches processing through the inner builder's
 * accumulated state.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.MoneyFlow.DependencyManagement;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;
using DalKKModels = Ixnoria.TheOverlord.DAL.KK.KKModels;
using DalKKModelsPRZ = Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.EntryPoint
{
    public class KKDALMoneyFlowDataBuilder
    {
        /// <summary>
        /// Holds all accumulated input; this class keeps no case data of its own and only forwards
        /// converted values to it.
        /// </summary>
        private readonly KKMoneyFlowDataBuilder _innerBuilder;
        /// <summary>
        /// Null until InitConverter first runs, then shared by every conversion this instance
        /// performs.
        /// </summary>
        private IConvertionManager _converter;

        /// <summary>
        /// Private so callers must go through Create, which adds the starting data at once.
        /// </summary>
        private KKDALMoneyFlowDataBuilder()
        {
            _converter = null;
            _innerBuilder = new KKMoneyFlowDataBuilder();
        }
        public static KKDALMoneyFlowDataBuilder Create(DateTime dataPracy, IEnumerable<DalKKModels.KsiegaPieniezna> ksp, bool isSprawaUKK)
        {
            return new KKDALMoneyFlowDataBuilder().AddStartingData(dataPracy, ksp, isSprawaUKK);
        }
        /// <summary>
        /// Internal because Create supplies the starting data; only the KsiegaPieniezna records are
        /// converted, while the work date and UKK flag pass through unchanged.
        /// </summary>
        internal KKDALMoneyFlowDataBuilder AddStartingData(DateTime dataPracy, IEnumerable<DalKKModels.KsiegaPieniezna> ksp, bool isSprawaUKK)
        {
            _innerBuilder.AddStartingData(dataPracy,
               InitConverter().
               ConvertCollection<DalKKModels.KsiegaPieniezna, KKKsiegaPieniezna>(ksp),
               isSprawaUKK
               );

            return this;
        }
        /// <summary>
        /// The arguments map one-to-one and in order onto the inner AddDetailedData. The
        /// collections differ in type, but the four doubles and the two bools do not, so a swapped
        /// order in either signature still compiles and silently exchanges values.
        /// </summary>
        public KKDALMoneyFlowDataBuilder AddDetailedData
            (IEnumerable<DalKKModels.OprocentowaniaStale> oprocentowaniaStale,
            IEnumerable<DalKKModels.OprocentowaniaIndywidualne> oprocentowaniaIndywidualne,
            IEnumerable<DalKKModels.KosztySadowe> kosztySadowe,
            IEnumerable<DalKKModels.Roszczenia> roszczenia,
            IEnumerable<DalKKModels.WyplatyWierzycielowi> wyplatyWierzycielowi,
            IEnumerable<DalKKModels.SplatySad> splatySad,
            IEnumerable<DalKKModels.Kolejnoscsprawa> kolejnoscSprawa,
            IEnumerable<DalKKModels.KolejnoscRoszczen> kolejnoscRoszczen,
            IEnumerable<DalKKModels.PobraneKosztyEgzekucji> pobraneKosztyEgzekucji,
            ETypSprawy typSprawy,
            DateTime dataPrzyjecia,
            double zaliczkaWplacona,
            double oplataWplacona,
            double zaliczkaSadWplacona,
            double oplataSadWplacona,
            bool czyIndKolejnosc,
            bool kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej,
            DateTime? dataZamknieciaSprawyKom23)
        {
            // Fetched once here and reused for all nine conversions; the scalar arguments are
            // forwarded without conversion.
            var converter = InitConverter();

            _innerBuilder.AddDetailedData(
                converter.ConvertCollection<DalKKModels.OprocentowaniaStale,KKOprocentowaniaStale>(oprocentowaniaStale),
                converter.ConvertCollection<DalKKModels.OprocentowaniaIndywidualne, KKOprocentowaniaIndywidualne>(oprocentowaniaIndywidualne),
                converter.ConvertCollection<DalKKModels.KosztySadowe, KKKosztySadowe>(kosztySadowe),
                converter.ConvertCollection<DalKKModels.Roszczenia, KKRoszczenia>(roszczenia),
                converter.ConvertCollection<DalKKModels.WyplatyWierzycielowi, KKWyplatyWierzycielowi>(wyplatyWierzycielowi),
                converter.ConvertCollection<DalKKModels.SplatySad, KKSplatySad>(splatySad),
                converter.ConvertCollection<DalKKModels.Kolejnoscsprawa, KKKolejnoscSprawa>(kolejnoscSprawa),
                converter.ConvertCollection<DalKKModels.KolejnoscRoszczen, KKKolejnoscRoszczen>(kolejnoscRoszczen),
                converter.ConvertCollection<DalKKModels.PobraneKosztyEgzekucji, KKPobraneKosztyEgzekucji>(pobraneKosztyEgzekucji),
                typSprawy,
                dataPrzyjecia,
                zaliczkaWplacona,
oplataWplacona,
zaliczkaSadWplacona,
oplataSadWplacona,
czyIndKolejnosc,
kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej,
dataZamknieciaSprawyKom23);

            return this;
        }
        public KKDALMoneyFlowDataBuilder AddAlimentyData
            (IEnumerable<DalKKModels.DecyzjeUww> decyzjeUww,
            IEnumerable<DalKKModels.SplatyUww> splatyUWW,
            IEnumerable<DalKKModels.DecyzjeZus> decyzjeZus,
            IEnumerable<DalKKModels.SplatyZus> splatyZus,
            IEnumerable<DalKKModels.Zaleglosci> zaleglosci)
        {
            // Calling this makes the inner builder mark alimony data as present, even when every
            // collection is empty.
            IConvertionManager converter = InitConverter();
            _innerBuilder.AddAlimentyData(
                converter.ConvertCollection<DalKKModels.DecyzjeUww, KKDecyzjeUww>(decyzjeUww),
                converter.ConvertCollection<DalKKModels.SplatyUww, KKSplatyUWW>(splatyUWW),
                converter.ConvertCollection<DalKKModels.DecyzjeZus, KKDecyzjeZus>(decyzjeZus),
                converter.ConvertCollection<DalKKModels.SplatyZus, KKSplatyZus>(splatyZus),
                converter.ConvertCollection<DalKKModels.Zaleglosci, KKZaleglosci>(zaleglosci)
                );

            return this;
        }

        public KKDALMoneyFlowDataBuilder AddOsobyData
            (IEnumerable<DalKKModels.Dluznicy> dluznicyInSprawa,
            IEnumerable<DalKKModels.Wierzyciele> wierzycieleInSprawa,
            IEnumerable<DalKKModels.Dluznicy> dluznicyInKsp,
            IEnumerable<DalKKModelsPRZ.Porta> porta,
            DalKKModels.Komornik komornik)
        {
            var converter = InitConverter();

            // Debtors and creditors whose OsobyNavigation is null are filtered out before
            // conversion, so such records never reach the inner builder; porta and the bailiff are
            // converted unfiltered. The Where filters are lazy and run while the converter
            // enumerates them.
            _innerBuilder.AddOsobyData(
                converter.ConvertCollection<DalKKModels.Dluznicy, KKDluznik>(dluznicyInSprawa.Where(x => x.OsobyNavigation != null)),
                converter.ConvertCollection<DalKKModels.Wierzyciele, KKOsoba>(wierzycieleInSprawa.Where(x => x.OsobyNavigation != null)),
                converter.ConvertCollection<DalKKModels.Dluznicy, KKDluznik>(dluznicyInKsp.Where(x => x.OsobyNavigation != null)),
                converter.ConvertCollection<DalKKModelsPRZ.Porta, KKPorta>(porta),
                converter.ConvertItem<DalKKModels.Komornik, KKKomornik>(komornik)
                );

            return this;
        }

        /// <summary>
        /// Like ActivateDetailedLogger below, this only sets a flag in the inner input, which takes
        /// effect when Build runs.
        /// </summary>
        public KKDALMoneyFlowDataBuilder AddSaldoDluznikaFixing()
        {
            _innerBuilder.AddSaldoDluznikaFixing();
           return this;
        }

        public KKDALMoneyFlowDataBuilder ActivateDetailedLogger()
        {
            _innerBuilder.ActivateDetailedLogger();
            return this;
        }

        /// <summary>
        /// Processing happens inside the inner builder, which then drops its input, so a second
        /// Build on the same instance does not repeat the first.
        /// </summary>
        public KKSwiadczeniaOutput Build()
        {
            return _innerBuilder.Build();
        }

        /// <summary>
        /// A plain null check, so the DependencyManager lookup happens at most once per builder;
        /// Create already triggers it through AddStartingData.
        /// </summary>
        private IConvertionManager InitConverter()
        {
            if (_converter == null)
            {
                _converter = DependencyManager.Instance.GetInstance<IConvertionManager>();
            }

            return _converter;
        }
    }
}
