/*
 * Maps a KopertyZwrotki row to a KKKopertaZwrotka entry model. The delivery fields are renamed,
 * and the cost is read from the related service row. KKPismoConverter takes this converter to
 * convert a letter's envelopes.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KancelariaKomornika
{
    internal class KKKopertaZwrotkaConverter : ConverterBase<KopertyZwrotki, KKKopertaZwrotka>, IConverter<KopertyZwrotki, KKKopertaZwrotka>
    {
        protected override KKKopertaZwrotka ConvertINTERNAL(KopertyZwrotki dbModel)
        {
            var id = dbModel.ID;
            // The cost is converted to decimal and falls back to 0 when IdUslugiNavigation or its
            // Koszt is null. For example, a null navigation gives a KosztKorespondencji of 0.
            var koszt = (decimal)(dbModel?.IdUslugiNavigation?.Koszt ?? 0);
            var dataWyslania = dbModel.DataWyslania;
            var dataPotwierdzenia = dbModel.DataPotwierdzenia;
            var idOdbiorcy = dbModel.IdOdbiorca;
            var numerNadawczy = dbModel.NumerNadawczy;


            // DataPotwierdzenia becomes DataDoreczenia, IdOdbiorca becomes IdUczestnikaAdresata,
            // and ID becomes IdKopertoZwrotki.
            var retVal = new KKKopertaZwrotka()
            {
                IdKopertoZwrotki = id,
                KosztKorespondencji = koszt,
                DataWyslania = dataWyslania,
                DataDoreczenia = dataPotwierdzenia,
                IdUczestnikaAdresata = idOdbiorcy,
                NumerNadawczy = numerNadawczy,
            };

            return retVal;
        }
    }
}
