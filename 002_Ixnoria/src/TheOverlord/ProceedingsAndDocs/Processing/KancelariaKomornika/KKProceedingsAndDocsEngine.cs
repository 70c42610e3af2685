/*
 * Turns a KKInput into CzynnosciData by passing each non-null array to its own injected creator:
 * czynnosci, then skany, then pisma. Sections left null are not sent to a creator and reach
 * ToListSafe as null. An exception from any creator propagates, and the results already built are
 * discarded with it.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Common;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Configuration;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Exceptions;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.Data;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika
{
    internal class KKProceedingsAndDocsEngine : IProceedingsAndDocsEngine<KKInput>
    {
        private readonly IKKCzynnosciCreator _czynnosciCreator;
        private readonly IKKSkanyCreator _skanyCreator;
        private readonly IKKPismaCreator _kkPismaCreator;
        public KKProceedingsAndDocsEngine(IKKCzynnosciCreator czynnosciCreator, IKKSkanyCreator skanyCreator, IKKPismaCreator kkPismaCreator)
        {
            _czynnosciCreator = czynnosciCreator;
            _skanyCreator = skanyCreator;
            _kkPismaCreator = kkPismaCreator;
        }
        public CzynnosciData CreateCzynnosciData(KKInput input)
        {
            // Each section is checked separately, so supplying only Pisma still runs the pisma
            // creator while the other two stay null.
            var czynnosci = input.Czynnosci != null ? _czynnosciCreator.CreateCzynnosci(input.Czynnosci) : null;
            var skany = input.DokumentySkanowane != null ? _skanyCreator.CreateSkany(input.DokumentySkanowane) : null;
            var pisma = input.Pisma != null ? _kkPismaCreator.CreatePisma(input.Pisma) : null;

            var data = new CzynnosciData
            {
                Czynnosci = czynnosci.ToListSafe(),
                Skany = skany.ToListSafe(),
                Pisma = pisma.ToListSafe()
            };

            return data;
        }
    }
}
