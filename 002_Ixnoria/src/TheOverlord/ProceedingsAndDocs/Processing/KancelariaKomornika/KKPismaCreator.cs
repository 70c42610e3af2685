/*
 * Maps KKPismo entries to shared Pismo objects and delegates each entry's KopertyZwrotki to an
 * injected IKKKopertaZwrotkaCreator. Null entries are dropped quietly. An entry without
 * DataUtworzenia instead aborts the whole batch with LackOfCzynnoscDateForPismoException.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Exceptions;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces;
using System.Collections.Generic;
using System.Linq;
using KKP = Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika
{
    internal class KKPismaCreator : IKKPismaCreator
    {
        private readonly IKKKopertaZwrotkaCreator _kopertaZwrotkaCreator;
        #region Constructors
        public KKPismaCreator(IKKKopertaZwrotkaCreator kopertaZwrotkaCreator)
        {
            _kopertaZwrotkaCreator = kopertaZwrotkaCreator;
        }
        #endregion
        #region Public Interface
        public Pismo[] CreatePisma(IEnumerable<KKP.KKPismo> ksqlPisma)
        {
            // A null sequence returns null, not an empty array. ToArray forces the lazy Select, so
            // any exception from CreatePismo surfaces here.
            return ksqlPisma?.Select(x => CreatePismo(x)).Where(x => x != null).ToArray();
        }
        #endregion
        #region private methods
        private Pismo CreatePismo(KKP.KKPismo kkPismo)
        {
            if (kkPismo == null) return null;

            // Runs before the date check, so the envelope creator is called even for an entry that
            // then throws.
            var koperty = _kopertaZwrotkaCreator.CreateKopertyZwrotki(kkPismo.KopertyZwrotki);

            // Null IdCzynnosci becomes -1 and a null koperty result becomes an empty list. A null
            // DataUtworzenia throws with that entry's Ident instead of defaulting.
            return new Pismo
            {
                Tresc = kkPismo.Tresc,
                IdPisma = kkPismo.Ident,
                IdCzynnosci = kkPismo.IdCzynnosci ?? -1,
                KopertyZwrotki = koperty?.ToList() ?? new List<KopertaZwrotka>(),
                DataUtworzenia = kkPismo.DataUtworzenia ?? throw new LackOfCzynnoscDateForPismoException(kkPismo.Ident),
                Nazwa = kkPismo.NazwaCzynnosci
            };
        }
        #endregion
    }
}
