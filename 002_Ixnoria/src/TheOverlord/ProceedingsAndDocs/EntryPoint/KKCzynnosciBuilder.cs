/*
 * Fluent builder that gathers three input arrays into one KKInput and hands it to an
 * IProceedingsAndDocsEngine<KKInput>, which produces the CzynnosciData. Each Add call materialises
 * its sequence and replaces the matching array. ResetConfiguration swaps in an empty KKInput. The
 * engine is resolved from DependencyManager on the first Build and reused after that, so Build can
 * be called repeatedly on one builder.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Configuration;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Exceptions;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.Data;
using System.Collections.Generic;
using System.Linq;
using KKP = Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint
{
    public class KKCzynnosciBuilder
    {
        #region PrivateFields
        private KKInput _input = null;
        private IProceedingsAndDocsEngine<KKInput> _engine = null;
        #endregion
        #region Constructors
        /// <summary>
        /// A private constructor forces callers through Create, which guarantees _input is non-null
        /// before any Add or Build.
        /// </summary>
        private KKCzynnosciBuilder() { }
        #endregion
        #region Public Interface
        public static KKCzynnosciBuilder Create()
        {
            return new KKCzynnosciBuilder
            {
                _input = new KKInput()
            };
        }

        public KKCzynnosciBuilder AddCzynnosci(IEnumerable<KKP.KKCzynnosc> czynnosci)
        {
            // ToArray takes a snapshot now, so later changes to the source sequence do not reach
            // Build. A second call replaces the earlier array rather than appending to it.
            _input.Czynnosci = czynnosci.ToArray();
            return this;
        }

        public KKCzynnosciBuilder AddDokumentySkanowane(IEnumerable<KKP.KKDokumentSkanowany> dokumentySkanowane)
        {
            _input.DokumentySkanowane = dokumentySkanowane.ToArray();
            return this;
        }

        public KKCzynnosciBuilder AddPisma(IEnumerable<KKP.KKPismo> pisma)
        {
            _input.Pisma = pisma.ToArray();
            return this;
        }

        public KKCzynnosciBuilder ResetConfiguration()
        {
            _input = new KKInput();
            return this;
        }
        public CzynnosciData Build()
        {
            // Lazily resolved and cached, so the container is queried only until it returns a
            // non-null engine.
            if (_engine == null) _engine = DependencyManager.Instance.GetInstance<IProceedingsAndDocsEngine<KKInput>>();

            return _engine.CreateCzynnosciData(_input);
        }
        #endregion        
    }
}
