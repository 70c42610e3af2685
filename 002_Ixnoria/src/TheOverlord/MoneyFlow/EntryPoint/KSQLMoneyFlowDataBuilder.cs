/*
 * Gathers all data for one money-flow calculation into a single KSQLSwiadczeniaInput, which the
 * constructor creates with the law enum set and full-data mode on. Each Add method copies its
 * sequences into arrays on that input and returns this, so calls can come in any order, and a
 * repeated call replaces the earlier arrays. Build resolves the engine lazily, runs it on the
 * input and attaches a rebuild callback with the same input to the result, so the result can be
 * recomputed for another working date. After Build the builder drops its input and is not meant
 * for further use.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.DependencyManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace Ixnoria.TheOverlord.MoneyFlow.EntryPoint
{
    public class KSQLMoneyFlowDataBuilder
    {
        /// <summary>
        /// Left null until first needed; see InitializeQuantumProcessorIfNecessery.
        /// </summary>
        private IKSQLSwiadczeniaMainEngine _engine;
        private KSQLSwiadczeniaInput _input;

        internal KSQLMoneyFlowDataBuilder(EUstawa ustawa)
        {
            _engine = null;
            _input = new KSQLSwiadczeniaInput();
            _input.Ustawa = ustawa;
            // Every input made by this builder is marked as full-data mode.
            _input.IsFullDataMode = true;
        }

        public KSQLMoneyFlowDataBuilder AddDetailedData(
            ETypSprawy typSprawy,
            IEnumerable<KSQLKwotaKsp> kwotaKsp,
            IEnumerable<KSQLUczestnik> wierzyciel,
            IEnumerable<KSQLUczestnik> dluznik,
            IEnumerable<KSQLRataSprawa> rataSprawa,
            IEnumerable<KSQLRata> rata,
            IEnumerable<KSQLRataKsp> rataKsp,
            IEnumerable<KSQLOdsetkiAlim> odsetkiAlim,
            IEnumerable<KSQLZlecenieKsp> zlecenieKsp,
            IEnumerable<KSQLStanRaty> stanRaty,
            IEnumerable<KSQLStanKwoty> stanKwoty
        )
        {
            _input.TypSprawy = typSprawy;
            // ToArray takes a snapshot, so later changes to the caller's sequence do not reach the
            // input; a null sequence throws ArgumentNullException here.
            _input.KwotaKsp = kwotaKsp.ToArray();
            _input.Wierzyciel = wierzyciel.ToArray();
            _input.Dluznik = dluznik.ToArray();
            _input.RataSprawa = rataSprawa.ToArray();
            _input.Rata = rata.ToArray();
            _input.RataKsp = rataKsp.ToArray();
            _input.OdsetkiAlim = odsetkiAlim.ToArray();
            _input.ZlecenieKsp = zlecenieKsp.ToArray();
            _input.StanRaty = stanRaty.ToArray();
            _input.StanKwoty = stanKwoty.ToArray();
            return this;
        }


        public static KSQLMoneyFlowDataBuilder Create(EUstawa ustawa)
        {
            var builder = new KSQLMoneyFlowDataBuilder(ustawa);
            return builder;
        }

        public KSQLMoneyFlowDataBuilder AddSplatyNaleznosci(
            IEnumerable<KSQLKsiegaPieniezna> ksp,
            IEnumerable<KSQLKspWplacajacy> kspWplacajacy,
            IEnumerable<KSQLNaleznoscKsp> naleznosci
            )
        {
            _input.Ksp = ksp.ToArray();
            _input.KspWplacajacy = kspWplacajacy.ToArray();
            _input.KspNaleznosci = naleznosci.ToArray();
            return this;
        }


        public KSQLMoneyFlowDataBuilder AddNaleznosci(
            IEnumerable<KSQLKwota> kwoty
            )
        {
            _input.Kwoty = kwoty.ToArray();
            return this;
        }

        public KSQLMoneyFlowDataBuilder AddDataPracy(DateTime dataPracy)
        {
            _input.DataPracy = dataPracy;
            return this;
        }

        public KSQLMoneyFlowDataBuilder AddOprocentowanie(
            IEnumerable<KSQLOprocentowanie> oprocentowanie,
            IEnumerable<KSQLTypyOdsetek> typyOdsetek
            )
        {
            _input.TypyOdsetek = typyOdsetek.ToArray();
            _input.Oprocentowanie = oprocentowanie.ToArray();
            return this;
        }


        public KSQLMoneyFlowDataBuilder ActivateDetailedLogger()
        {
            _input.ActivateDetailedLogger = true;
            return this;
        }

        public SwiadczenieDoWyegzekwowania Build()
        {
            // The cast requires the engine to return SwiadczenieDoWyegzekwowaniaExtended, or it
            // throws InvalidCastException. The result keeps the input object itself for its
            // rebuild callback, so clearing the field below leaves that object owned by the
            // result; further Add calls on this builder would then hit a null input.
            var result = InitializeQuantumProcessorIfNecessery().GetValue(_input);
            ((SwiadczenieDoWyegzekwowaniaExtended)result).SetSwiadczeniaGetter(Rebuild, _input);
            _input = null;
            return result;
        }

        private Ixnoria.Common.Shared.Abstractions.TheOverlord.ISwiadczenieDoWyegzekwowania Rebuild(DateTime date, object input)
        {
            // The captured input object is changed in place, not copied. For example, after Build
            // with working date D1, a rebuild for D2 sets DataPracy to D2 on that same object, and
            // every later rebuild starts from that state.
            var i = (KSQLSwiadczeniaInput)input;
            i.DataPracy = date;
            return InitializeQuantumProcessorIfNecessery().GetValue(i);
        }

        private IKSQLSwiadczeniaMainEngine InitializeQuantumProcessorIfNecessery()
        {
            // Only the first call resolves the engine from DependencyManager; Build and every
            // later Rebuild reuse that same instance.
            if (_engine == null)
            {
                _engine = DependencyManager.Instance.GetInstance<IKSQLSwiadczeniaMainEngine>();
            }

            return _engine;
        }
    }
}
