/*
 * Maps a Czynnosci database row to a KKCzynnosc entry model, copying the action name and date and
 * exposing the row ID.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KancelariaKomornika
{
    internal class KKCzynnoscConverter : ConverterBase<Czynnosci, KKCzynnosc>, IConverter<Czynnosci, KKCzynnosc>
    {
        protected override KKCzynnosc ConvertINTERNAL(Czynnosci dbModel)
        {
            // The row's ID becomes IdCzynnosci, and Czynnosc and DataCzynnosci are copied
            // unchanged.
            var retVal = new KKCzynnosc()
            {
                Czynnosc = dbModel.Czynnosc,
                DataCzynnosci = dbModel.DataCzynnosci,
                IdCzynnosci = dbModel.ID
            };

            return retVal;
        }
    }
}
