/*
 * Maps a DokumentySkanowane row to a KKDokumentSkanowany entry model by copying its dates,
 * identifiers, file name, description and type. The content is taken from the row's related scan
 * records.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;
using System.Linq;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KancelariaKomornika
{
    internal class KKDokumentySkanowaneConverter : ConverterBase<DokumentySkanowane, KKDokumentSkanowany>, IConverter<DokumentySkanowane, KKDokumentSkanowany>
    {
        protected override KKDokumentSkanowany ConvertINTERNAL(DokumentySkanowane dbModel)
        {
            // Tresc comes only from the first record in SkanyNavigation. It is null when that
            // navigation is null or empty, or when the first record's Tresc is null. IdSkan is
            // copied as it stands and is not checked against those records.
            var retVal = new KKDokumentSkanowany()
            {
                DataDokumentu = dbModel.DataDokumentu,
                DataWplywu = dbModel.DataWplywu,
                IdDokumentySkanowane = dbModel.ID,
                IdSkanu = dbModel.IdSkan,
                NazwaPliku = dbModel.NazwaPliku,
                Opis = dbModel.Opis,
                TypDokumentu = dbModel.TypDokumentu,
                Tresc = dbModel.SkanyNavigation?.FirstOrDefault()?.Tresc,
            };

            return retVal;
        }
    }
}
