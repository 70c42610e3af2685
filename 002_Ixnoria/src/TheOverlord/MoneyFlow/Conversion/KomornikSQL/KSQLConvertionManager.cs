/*
 * Gathers one converter per database model type behind a single set of overloaded Convert methods,
 * so callers turn KSQL database models into MoneyFlow data containers through one object. The
 * constructor builds all sixteen converters up front and keeps them in readonly fields. Every
 * Convert call forwards its argument to the matching converter and returns that converter's result
 * unchanged. The compile-time type of the argument decides which converter runs: a single model
 * picks the single overload, any IEnumerable of that model picks the array overload, and a plain
 * int picks the enum overload.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using System;
using System.Collections.Generic;
using System.Text;

namespace Ixnoria.TheOverlord.MoneyFlow.Conversion.KomornikSQL
{
    /// <summary>
    /// The only state is the set of converters, so one instance can serve many calls in sequence.
    /// </summary>
    internal class KSQLConvertionManager
    {
        private readonly KSQLKsiegaPienieznaConverter _ksiegaPienieznaConverter;
        private readonly KSQLKspWplacajacyConverter _kspWplacajacyConverter;
        /// <summary>
        /// The field is named a translator but is used like the others, with single and collection
        /// Convert overloads for NaleznoscKsp.
        /// </summary>
        private readonly KSQLNaleznoscKspTranslator _naleznoscKspTranslator;
        private readonly KSQLTypKwotyConverter _typKwotyConverter;
        private readonly KSQLKwotaConverter _kwotaConverter;
        private readonly KSQLOprocentowanieConverter _oprocentowanieConverter;
        private readonly KSQLKwotaKspConverter _kwotaKspConverter;
        /// <summary>
        /// Serves the Uczestnik overloads below, whatever its name suggests.
        /// </summary>
        private readonly KSQLWierzycielConverter _wierzycielConverter;
        private readonly KSQLZlecenieKspConverter _zlecenieKspConvert;
        private readonly KSQLRataSprawaConverter _rataSprawaConverter;
        private readonly KSQLRataConverter _rataConverter;
        private readonly KSQLRataKspConverter _rataKspConvert;
        private readonly KSQLOdsetkiAlimConverter _odsetkiAlimConverter;
        private readonly KSQLTypyOdsetekConverter _typyOdsetekConverter;
        private readonly KSQLStanKwotyConverter _stanKwotyConverter;
        private readonly KSQLStanRatyConverter _stanRatyConverter;

        /// <summary>
        /// Each converter is created with a parameterless constructor, once per manager, and reused
        /// by all later calls.
        /// </summary>
        public KSQLConvertionManager()
        {
            _ksiegaPienieznaConverter = new KSQLKsiegaPienieznaConverter();
            _kspWplacajacyConverter = new KSQLKspWplacajacyConverter();
            _naleznoscKspTranslator = new KSQLNaleznoscKspTranslator();
            _typKwotyConverter = new KSQLTypKwotyConverter();
            _kwotaConverter = new KSQLKwotaConverter();
            _oprocentowanieConverter = new KSQLOprocentowanieConverter();
            _kwotaKspConverter = new KSQLKwotaKspConverter();
            _wierzycielConverter = new KSQLWierzycielConverter();
            _zlecenieKspConvert = new KSQLZlecenieKspConverter();
            _rataSprawaConverter = new KSQLRataSprawaConverter();
            _rataConverter = new KSQLRataConverter();
            _rataKspConvert = new KSQLRataKspConverter();
            _odsetkiAlimConverter = new KSQLOdsetkiAlimConverter();

            _typyOdsetekConverter = new KSQLTypyOdsetekConverter();

            _stanKwotyConverter = new KSQLStanKwotyConverter();

            _stanRatyConverter = new KSQLStanRatyConverter();
        }

        /// <summary>
        /// KSQLKsiegaPienieznaConverter returns null for a null Ksp and fills the payer fields from
        /// the first KspWplacajacy entry only.
        /// </summary>
        public KSQLKsiegaPieniezna Convert(Ksp dbModel)
        {
            return _ksiegaPienieznaConverter
                .Convert(dbModel);
        }

        /// <summary>
        /// Returns null for a null sequence and drops null elements, so the array can be shorter
        /// than the input; for example, three models with one null give two results.
        /// </summary>
        public KSQLKsiegaPieniezna[] Convert(IEnumerable<Ksp> dbModels)
        {
            return _ksiegaPienieznaConverter
                .Convert(dbModels);
        }

        /// <summary>
        /// The KspWplacajacy converter reads IdUczestnikaNavigation with no null check, so the
        /// participant navigation must be loaded before calling.
        /// </summary>
        public KSQLKspWplacajacy Convert(KspWplacajacy dbModel)
        {
            return _kspWplacajacyConverter
                .Convert(dbModel);
        }

        /// <summary>
        /// Follows the same null rules as the Ksp collection overload: a null sequence gives null
        /// and null items are skipped.
        /// </summary>
        public KSQLKspWplacajacy[] Convert(IEnumerable<KspWplacajacy> dbModels)
        {
            return _kspWplacajacyConverter
                .Convert(dbModels);
        }

        public KSQLNaleznoscKsp Convert(NaleznoscKsp dbModel)
        {
            return _naleznoscKspTranslator
                .Convert(dbModel);
        }

        public KSQLNaleznoscKsp[] Convert(IEnumerable<NaleznoscKsp> dbModels)
        {
            return _naleznoscKspTranslator
                .Convert(dbModels);
        }

        /// <summary>
        /// The only overload that takes an int; KSQLTypKwotyConverter maps the numeric amount type
        /// to ERodzajWplaty.
        /// </summary>
        public ERodzajWplaty Convert(int typKwoty)
        {
            return _typKwotyConverter.Convert(typKwoty);
        }

        public KSQLKwota Convert(Kwota dbModel)
        {
            return _kwotaConverter
                .Convert(dbModel);
        }

        public KSQLKwota[] Convert(IEnumerable<Kwota> dbModels)
        {
            return _kwotaConverter
                .Convert(dbModels);
        }

        public KSQLOprocentowanie Convert(TabelaOdsetkowa dbModel)
        {
            return _oprocentowanieConverter
                .Convert(dbModel);
        }

        public KSQLOprocentowanie[] Convert(IEnumerable<TabelaOdsetkowa> dbModels)
        {
            return _oprocentowanieConverter
                .Convert(dbModels);
        }

        /// <summary>
        /// This and the following overload pairs forward in the same way, so their null handling is
        /// whatever each converter does.
        /// </summary>
        public KSQLKwotaKsp[] Convert(IEnumerable<KwotaKsp> dbModels)
        {
            return _kwotaKspConverter
                .Convert(dbModels);
        }

        public KSQLKwotaKsp Convert(KwotaKsp dbModel)
        {
            return _kwotaKspConverter
                .Convert(dbModel);
        }


        public KSQLUczestnik[] Convert(IEnumerable<Uczestnik> dbModels)
        {
            return _wierzycielConverter
                .Convert(dbModels);
        }

        public KSQLUczestnik Convert(Uczestnik dbModel)
        {
            return _wierzycielConverter
                .Convert(dbModel);
        }

        public KSQLZlecenieKsp[] Convert(IEnumerable<ZlecenieKsp> dbModels)
        {
            return _zlecenieKspConvert
                .Convert(dbModels);
        }

        public KSQLZlecenieKsp Convert(ZlecenieKsp dbModel)
        {
            return _zlecenieKspConvert
                .Convert(dbModel);
        }

        public KSQLRataSprawa[] Convert(IEnumerable<RataSprawa> dbModels)
        {
            return _rataSprawaConverter
                .Convert(dbModels);
        }

        public KSQLRataSprawa Convert(RataSprawa dbModel)
        {
            return _rataSprawaConverter
                .Convert(dbModel);
        }

        public KSQLRata[] Convert(IEnumerable<Rata> dbModels)
        {
            return _rataConverter
                .Convert(dbModels);
        }

        public KSQLRata Convert(Rata dbModel)
        {
            return _rataConverter
                .Convert(dbModel);
        }

        public KSQLRataKsp[] Convert(IEnumerable<RataKsp> dbModels)
        {
            return _rataKspConvert
                .Convert(dbModels);
        }

        public KSQLRataKsp Convert(RataKsp dbModel)
        {
            return _rataKspConvert
                .Convert(dbModel);
        }

        public KSQLOdsetkiAlim[] Convert(IEnumerable<OdsetkiAlim> dbModels)
        {
            return _odsetkiAlimConverter
                .Convert(dbModels);
        }

        public KSQLOdsetkiAlim Convert(OdsetkiAlim dbModel)
        {
            return _odsetkiAlimConverter
                .Convert(dbModel);
        }

        public KSQLTypyOdsetek[] Convert(IEnumerable<TypyOdsetek> dbModels)
        {
            return _typyOdsetekConverter
                .Convert(dbModels);
        }

        public KSQLTypyOdsetek Convert(TypyOdsetek dbModel)
        {
            return _typyOdsetekConverter
                .Convert(dbModel);
        }
        public KSQLStanKwoty[] Convert(IEnumerable<StanKwoty> dbModels)
        {
            return _stanKwotyConverter
                .Convert(dbModels);
        }

        public KSQLStanKwoty Convert(StanKwoty dbModel)
        {
            return _stanKwotyConverter
                .Convert(dbModel);
        }

        public KSQLStanRaty[] Convert(IEnumerable<StanRaty> dbModels)
        {
            return _stanRatyConverter
                .Convert(dbModels);
        }

        /// <summary>
        /// To add a model type, add a field, a constructor line and a pair of overloads like these.
        /// </summary>
        public KSQLStanRaty Convert(StanRaty dbModel)
        {
            return _stanRatyConverter
                .Convert(dbModel);
        }

    }
}
