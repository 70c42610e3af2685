/*
 * Copies a court cost record from the KK data model into a KKKosztySadowe, field by field, inside
 * the ConvertINTERNAL override of ConverterBase.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KancelariaKomornika
{
    internal class KKKosztySadoweConverter
        : ConverterBase<KosztySadowe, KKKosztySadowe>
    {
        protected override KKKosztySadowe ConvertINTERNAL(KosztySadowe koszt)
        {
            // All seven fields keep their names and values as they are. The amount, currency and
            // interest flag are not converted or checked.
            var result = new KKKosztySadowe
            {
                ID = koszt.ID,
                Data = koszt.Data,
                Kwota = koszt.Kwota,
                Rodzaj = koszt.Rodzaj,
                IdTytulWyk = koszt.IdTytulWyk,
                Oprocentowane = koszt.Oprocentowane,
                Waluta = koszt.Waluta
            };

            return result;
        }
    }
}
