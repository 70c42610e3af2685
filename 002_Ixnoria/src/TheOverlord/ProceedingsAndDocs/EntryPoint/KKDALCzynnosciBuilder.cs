/*
 * Adapter over KKCzynnosciBuilder that accepts DAL model collections (Czynnosci,
 * DokumentySkanowane, Pisma). Each Add converts its collection into the matching KKP entry type
 * through an IConvertionManager and forwards the array to the inner builder. The converter is
 * resolved from DependencyManager on first use and cached. ResetConfiguration and Build delegate
 * directly, so all accumulated input and the engine caching live in the inner builder.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Configuration;
using System.Collections.Generic;
using System.Linq;
using KKDAL = Ixnoria.TheOverlord.DAL.KK;
using KKP = Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint
{
    public class KKDALCzynnosciBuilder
    {
        #region PrivateFields
        /// <summary>
        /// Holds every piece of state this wrapper builds up. This class keeps only the converter
        /// of its own.
        /// </summary>
        private readonly KKCzynnosciBuilder _innerBuilder;
        private IConvertionManager _converter = null;
        #endregion
        #region Constructors
        private KKDALCzynnosciBuilder(KKCzynnosciBuilder innerBuilder)
        {
            _innerBuilder = innerBuilder;
        }
        #endregion
        #region Public Interface
        public static KKDALCzynnosciBuilder Create()
        {
            var innerBuilder = KKCzynnosciBuilder.Create();
            var builder = new KKDALCzynnosciBuilder(innerBuilder);
            return builder;
        }
        public KKDALCzynnosciBuilder AddCzynnosci(IEnumerable<Czynnosci> czynnosci)
        {
            // ConvertCollection already yields an array, and the inner builder's ToArray copies it
            // once more before storing it.
            KKP.KKCzynnosc[] czynnosciD = InitConverter().ConvertCollection<Czynnosci, KKP.KKCzynnosc>(czynnosci);
            _innerBuilder.AddCzynnosci(czynnosciD);
            return this;
        }

        public KKDALCzynnosciBuilder AddDokumentySkanowane(IEnumerable<DokumentySkanowane> dokumentySkanowane)
        {
            var skanyD = InitConverter().ConvertCollection<DokumentySkanowane, KKP.KKDokumentSkanowany>(dokumentySkanowane);
            _innerBuilder.AddDokumentySkanowane(skanyD);
            return this;
        }

        public KKDALCzynnosciBuilder AddPisma(IEnumerable<Pisma> pisma)
        {
            // Materialises the sequence before conversion, so a lazy query is enumerated here,
            // once, rather than inside the converter.
            pisma = pisma.ToArray();
            var converter = InitConverter();
            KKP.KKPismo[] dalPisma = converter.ConvertCollection<Pisma, KKP.KKPismo>(pisma);
            _innerBuilder.AddPisma(dalPisma);
            return this;
        }

        public KKDALCzynnosciBuilder ResetConfiguration()
        {
            _innerBuilder.ResetConfiguration();
            return this;
        }
        /// <summary>
        /// Returns exactly what the inner builder's engine produces, with no further processing.
        /// </summary>
        public global::Ixnoria.Common.Shared.DataContainers.CzynnosciData Build()
        {
            global::Ixnoria.Common.Shared.DataContainers.CzynnosciData content = _innerBuilder.Build();
            return content;
        }
        #endregion
        #region PrivateMethods
        /// <summary>
        /// Every Add goes through here. The container is consulted only while _converter is still
        /// null, so all conversions of one builder share one manager.
        /// </summary>
        private IConvertionManager InitConverter()
        {
            if (_converter == null)
            {
                _converter = DependencyManager.Instance.GetInstance<IConvertionManager>();
            }
            return _converter;
        }
        #endregion
    }
}
