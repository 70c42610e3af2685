/*
 * Maps a Pisma row to a KKPismo entry model. The creation date and action name come from the row's
 * related czynnosc. The envelopes linked to that czynnosc are converted through the injected
 * envelope converter.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KancelariaKomornika
{
    internal class KKPismoConverter : ConverterBase<Pisma, KKPismo>, IConverter<Pisma, KKPismo>
    {
        /// <summary>
        /// Converts the envelopes reached through the letter's czynnosc. It is supplied through the
        /// constructor.
        /// </summary>
        private IConverter<KopertyZwrotki, KKKopertaZwrotka> _kzConverter;

        public KKPismoConverter(IConverter<KopertyZwrotki, KKKopertaZwrotka> kzConverter)
        {
            _kzConverter = kzConverter;
        }

        protected override KKPismo ConvertINTERNAL(Pisma dbModel)
        {
            var dataUtworzenia = dbModel.CzynnosciNavigation?.DataCzynnosci;
            // Each link row is projected to its envelope. When the czynnosc or its link collection
            // is null, an empty array is used, so the envelope converter is never handed a null
            // sequence.
            IEnumerable<KopertyZwrotki> zwrotki = dbModel.CzynnosciNavigation?.KopertyZwrotkiCzynnosciNavigation?.Select(x => x.IdKopertyZwrotkiNavigation) ?? Array.Empty<KopertyZwrotki>();
            var kzs = _kzConverter.Convert(zwrotki);

            // DataUtworzenia and NazwaCzynnosci are null when there is no czynnosc, but
            // IdCzynnosci always comes from the row's own IdCzynnosc column.
            var retVal = new KKPismo()
            {
                DataUtworzenia = dataUtworzenia,
                IdCzynnosci = dbModel.IdCzynnosc,
                Ident = dbModel.ID,
                NazwaCzynnosci = dbModel.CzynnosciNavigation?.Czynnosc,
                Tresc = dbModel.TrescPisma,
                KopertyZwrotki = kzs
            };

            return retVal;
        }
    }
}
