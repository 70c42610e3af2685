/*
 * Adapts raw KSQL database entities to the typed participant builder: each Add method first runs
 * its input through an IKSQLInputConverter and then forwards the converted value to a wrapped
 * KSQLUczestnicyBuilder. The working date and the local-database switch pass straight through, and
 * Build simply returns whatever the inner builder builds. Instances come only from Create, which
 * resolves the converter from ParticipantsDependencyManager and creates the inner builder. Every
 * Add returns this, so calls chain in any order before Build.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.Configuration;
using Ixnoria.TheOverlord.Participants.Convertion.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Collections.Generic;
using Dluznik = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Dluznik;
using Uczestnik = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Uczestnik;

namespace Ixnoria.TheOverlord.Participants.EntryPoint
{
    public class KSQLDALUczestnicyBuilder
    {
        /// <summary>
        /// All accumulated state lives in this inner builder; this wrapper keeps none of its own.
        /// </summary>
        readonly KSQLUczestnicyBuilder _innerBuilder;
        readonly IKSQLInputConverter _converter;

        /// <summary>
        /// The constructor is private, so Create is the only way to obtain a builder with both
        /// dependencies set.
        /// </summary>
        KSQLDALUczestnicyBuilder(KSQLUczestnicyBuilder innerBuilder, IKSQLInputConverter converter)
        {
            _innerBuilder = innerBuilder;
            _converter = converter;
        }

        public static KSQLDALUczestnicyBuilder Create()
        {
            var innerBuilder = KSQLUczestnicyBuilder.Create();
            var converter = ParticipantsDependencyManager.Instance.GetInstance<IKSQLInputConverter>();
            var builder = new KSQLDALUczestnicyBuilder(innerBuilder, converter);
            return builder;
        }
        /// <summary>
        /// Conversion happens on each call, and the inner builder replaces any debtors added
        /// earlier rather than appending to them.
        /// </summary>
        public KSQLDALUczestnicyBuilder AddDluznicy(IEnumerable<Dluznik> dluznicyInSprawa)
        {
            var convertedDluznicy = _converter.Convert(dluznicyInSprawa);
            _innerBuilder.AddDluznicy(convertedDluznicy);
            return this;
        }
        public KSQLDALUczestnicyBuilder AddWierzyciele(IEnumerable<Wierzyciel> wierzycieleInSprawa)
        {
            var convertedWierzyciele = _converter.Convert(wierzycieleInSprawa);
            _innerBuilder.AddWierzyciele(convertedWierzyciele);
            return this;
        }
        /// <summary>
        /// Despite the parameter name, the banks passed here are whatever the caller supplies; they
        /// are converted and forwarded unchanged in count.
        /// </summary>
        public KSQLDALUczestnicyBuilder AddBanki(IEnumerable<Bank> allBankiInDatabase)
        {
            var convertedBanki = _converter.Convert(allBankiInDatabase);
            _innerBuilder.AddBanki(convertedBanki);
            return this;
        }
        /// <summary>
        /// The inner method is internal, so this wrapper is the public route for supplying the
        /// client's office.
        /// </summary>
        public KSQLDALUczestnicyBuilder AddKomornikKlient(Kancelaria kancelariaKlienta)
        {
            var convertedKomornikKlient = _converter.Convert(kancelariaKlienta);
            _innerBuilder.AddKomornikKlient(convertedKomornikKlient);
            return this;
        }
        /// <summary>
        /// If the converter returns null, nothing is forwarded: the inner builder's "organ added"
        /// flag stays unset, unlike a direct inner call with null, which stores an empty organ and
        /// sets the flag.
        /// </summary>
        public KSQLDALUczestnicyBuilder AddOrganDoKtoregoPrzekazujemySprawe(Uczestnik organ, int? typOrganu)
        {
            var convertedUczestnik = _converter.Convert(organ, typOrganu);
            if (convertedUczestnik != null)
            {
                _innerBuilder.AddOrganDoKtoregoPrzekazujemySprawe(convertedUczestnik);
            }
            return this;
        }
        /// <summary>
        /// The previous case signature goes into the conversion together with the organ and its
        /// type; the same rule applies here, where a null result skips forwarding.
        /// </summary>
        public KSQLDALUczestnicyBuilder AddOrganOdKtoregoPrzekazanoSprawe(Uczestnik organ, int? typOrganu, string poprzedniaSygnatura)
        {
            var convertedOrgan = _converter.Convert(organ, typOrganu, poprzedniaSygnatura);
            if (convertedOrgan != null)
            {
                _innerBuilder.AddOrganOdKtoregoPrzekazanoSprawe(convertedOrgan);
            }
            return this;
        }
        public KSQLDALUczestnicyBuilder AddDataPracy(DateTime dataPracy)
        {
            _innerBuilder.AddDataPracy(dataPracy);

            return this;
        }
        public KSQLDALUczestnicyBuilder UseLocalDB(bool useIt = true)
        {
            _innerBuilder.UseLocalDB(useIt);
            return this;
        }
        /// <summary>
        /// Returns the inner builder's result directly, with no post-processing.
        /// </summary>
        public UczestnicySprawy Build()
        {
            var uczestnicySprawy = _innerBuilder.Build();
            return uczestnicySprawy;
        }
    }
}
