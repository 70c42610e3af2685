/*
 * Wraps the inner money-flow builder so callers can pass data-access model collections directly.
 * Each Add method converts its collections with a single converter instance into the KSQL input
 * types, forwards them to the inner builder and returns this for chaining. Build hands back
 * whatever the inner builder produces, so this class holds no input data of its own.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL;
using Ixnoria.TheOverlord.MoneyFlow.DependencyManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Uczestnik = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Uczestnik;

namespace Ixnoria.TheOverlord.MoneyFlow.EntryPoint
{
    public class KSQLDALMoneyFlowDataBuilder
    {
        /// <summary>
        /// All data and the build itself are owned by this inner builder; this class only converts
        /// and forwards.
        /// </summary>
        private readonly KSQLMoneyFlowDataBuilder _innerBuilder;
        private readonly KSQLConvertionManager _converter;

        /// <summary>
        /// Private, so instances come only from Create, which gives each wrapper its own inner
        /// builder and converter.
        /// </summary>
        private KSQLDALMoneyFlowDataBuilder(EUstawa ustawa)
        {
            _innerBuilder = new KSQLMoneyFlowDataBuilder(ustawa);
            _converter = new KSQLConvertionManager();

        }

        public static KSQLDALMoneyFlowDataBuilder Create(EUstawa ustawa)
        {
            var builder = new KSQLDALMoneyFlowDataBuilder(ustawa);
            return builder;
        }

        public KSQLDALMoneyFlowDataBuilder AddSplatyNaleznosci(
            IEnumerable<Ksp> ksp,
            IEnumerable<KspWplacajacy> kspWplacajacy,
            IEnumerable<NaleznoscKsp> naleznosci
            )
        {
            // All three collections are converted before the inner call; the inner builder copies
            // each into an array, so the data is read once at this point.
            _innerBuilder.AddSplatyNaleznosci(_converter.Convert(ksp), _converter.Convert(kspWplacajacy), _converter.Convert(naleznosci));
            return this;
        }


        public KSQLDALMoneyFlowDataBuilder AddDetailedData(
            ETypSprawy typSprawy,
            IEnumerable<KwotaKsp> kwotaKsp,
            IEnumerable<Uczestnik> wierzyciel,
            IEnumerable<Uczestnik> dluznik,
            IEnumerable<RataSprawa> rataSprawa,
            IEnumerable<Rata> rata,
            IEnumerable<RataKsp> rataKsp,
            IEnumerable<OdsetkiAlim> odsetkiAlim,
            IEnumerable<ZlecenieKsp> zlecenieKsp,
            IEnumerable<StanRaty> stanRaty,
            IEnumerable<StanKwoty> stanKwoty
            )
        {
            // typSprawy is forwarded as is; only the collections go through the converter, in the
            // same order the inner method expects.
            _innerBuilder.AddDetailedData(typSprawy, _converter.Convert(kwotaKsp), _converter.Convert(wierzyciel), _converter.Convert(dluznik), _converter.Convert(rataSprawa), _converter.Convert(rata), _converter.Convert(rataKsp), _converter.Convert(odsetkiAlim), _converter.Convert(zlecenieKsp), _converter.Convert(stanRaty), _converter.Convert(stanKwoty));
            return this;
        }
        
        public KSQLDALMoneyFlowDataBuilder AddNaleznosci(
            IEnumerable<Kwota> kwoty
            )
        {
            _innerBuilder.AddNaleznosci(_converter.Convert(kwoty));
            return this;
        }

        public KSQLDALMoneyFlowDataBuilder AddDataPracy(DateTime dataPracy)
        {
            // The date needs no conversion and goes straight to the inner builder.
            _innerBuilder.AddDataPracy(dataPracy);
            return this;
        }

        public KSQLDALMoneyFlowDataBuilder AddOprocentowanie(
            IEnumerable<TabelaOdsetkowa> oprocentowanie,
            IEnumerable<TypyOdsetek> typyOdsetek
            )
        {
            _innerBuilder.AddOprocentowanie(_converter.Convert(oprocentowanie), _converter.Convert(typyOdsetek));
            return this;
        }


        public KSQLDALMoneyFlowDataBuilder ActivateDetailedLogger()
        {
            _innerBuilder.ActivateDetailedLogger();
            return this;
        }

        /// <summary>
        /// The inner builder releases its input once it builds, so a wrapper instance serves a
        /// single Build.
        /// </summary>
        public SwiadczenieDoWyegzekwowania Build()
        {
            return _innerBuilder.Build();
        }
    }
}
