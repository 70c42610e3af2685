/*
 * Two fluent builders gather actions, scanned documents and letters and turn them into one result.
 * KSQLCzynnosciBuilder stores each collection as an array in a KSQLInput, and Build passes that
 * input to an engine it fetches from the dependency manager. KSQLDALCzynnosciBuilder accepts DAL
 * model collections and converts them to the types in the Data folder before passing them to an
 * inner KSQLCzynnosciBuilder. Call Create, then the Add methods in any order, then Build.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Configuration;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.Data;
using System.Collections.Generic;
using System.Linq;
using Czynnosc = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Czynnosc;
using Pismo = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Pismo;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint
{
    public class KSQLCzynnosciBuilder
    {
        /// <summary>
        /// Filled by the Add methods and replaced entirely by ResetConfiguration.
        /// </summary>
        private KSQLInput _input;
        /// <summary>
        /// Stays null until the first Build, then is reused by every later Build, including after a
        /// reset.
        /// </summary>
        private IProceedingsAndDocsEngine<KSQLInput> _engine;

        private KSQLCzynnosciBuilder() 
        {
            _engine = null;
            _input = new KSQLInput();
        }

        public static KSQLCzynnosciBuilder Create()
        {
            var builder = new KSQLCzynnosciBuilder();

            return builder;
        }

        public KSQLCzynnosciBuilder AddCzynnosci(IEnumerable<KSQLCzynnosc> czynnosci)
        {
            // ToArray reads the sequence right away, so later changes to a lazy source have no
            // effect. A second call replaces the earlier array instead of appending, and a null
            // argument throws.
            _input.Czynnosci = czynnosci.ToArray();

            return this;
        }

        public KSQLCzynnosciBuilder AddSkanowaneDokumenty(IEnumerable<KSQLSkanowanyDokument> dokumentySkanowane)
        {
            _input.SkanowaneDokumenty = dokumentySkanowane.ToArray();

            return this;
        }

        public KSQLCzynnosciBuilder AddPisma(IEnumerable<KSQLPismo> pisma)
        {
            _input.Pisma = pisma.ToArray();

            return this;
        }

        /// <summary>
        /// Starts with a fresh input and drops every added collection; the cached engine is kept.
        /// </summary>
        public KSQLCzynnosciBuilder ResetConfiguration()
        {
            _input = new KSQLInput();

            return this;
        }

        public CzynnosciData Build()
        {
            if (_engine == null)
            {
                _engine = DependencyManager.Instance.GetInstance<IProceedingsAndDocsEngine<KSQLInput>>();
            }

            // Build leaves the input unchanged, so calling Build twice sends the same arrays
            // twice.
            var result = _engine.CreateCzynnosciData(_input);

            return result;
        }
    }

    public class KSQLDALCzynnosciBuilder
    {
        /// <summary>
        /// Keeps every collected array; this wrapper only converts the data and forwards it.
        /// </summary>
        private readonly KSQLCzynnosciBuilder _innerBuilder;
        /// <summary>
        /// Stays null until an Add method first needs conversion; Build never uses it.
        /// </summary>
        private IConvertionManager _converter;

        private KSQLDALCzynnosciBuilder(KSQLCzynnosciBuilder innerBuilder) 
        {
            _converter = null;
            _innerBuilder = innerBuilder;
        }

        public static KSQLDALCzynnosciBuilder Create() 
        {
            var innerBuilder = KSQLCzynnosciBuilder.Create();
            var builder = new KSQLDALCzynnosciBuilder(innerBuilder);
            
            return builder;
        }

        public KSQLDALCzynnosciBuilder AddCzynnosci(IEnumerable<Czynnosc> czynnosci)
        {
            var converter = InitConverter();
            // The converted result goes into the inner AddCzynnosci, which reads it once with
            // ToArray.
            var czynnosciDomain = converter.ConvertCollection<Czynnosc, KSQLCzynnosc>(czynnosci);
            
            _innerBuilder.AddCzynnosci(czynnosciDomain);

            return this;
        }

        public KSQLDALCzynnosciBuilder AddDokumentySkanowane(IEnumerable<DAL.KSQL.KSQLModelsSkandok.SkanowaneDokumenty> dokumentySkanowane)
        {
            var converter = InitConverter();
            var dokumentySkanowaneDomain = converter.ConvertCollection<DAL.KSQL.KSQLModelsSkandok.SkanowaneDokumenty, KSQLSkanowanyDokument>(dokumentySkanowane);
            
            _innerBuilder.AddSkanowaneDokumenty(dokumentySkanowaneDomain);

            return this;
        }

        public KSQLDALCzynnosciBuilder AddPisma(IEnumerable<Pismo> pisma)
        {
            var converter = InitConverter();
            var pismaDomain = converter.ConvertCollection<Pismo, KSQLPismo>(pisma);
            
            _innerBuilder.AddPisma(pismaDomain);

            return this;
        }

        public KSQLDALCzynnosciBuilder ResetConfiguration()
        {
            _innerBuilder.ResetConfiguration();

            return this;
        }

        public CzynnosciData Build()
        {
            var result = _innerBuilder.Build();

            return result;
        }

        /// <summary>
        /// Fetches the conversion manager on first use and caches it for every later Add call.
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
