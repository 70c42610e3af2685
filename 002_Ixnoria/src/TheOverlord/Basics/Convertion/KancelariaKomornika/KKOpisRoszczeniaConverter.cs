/*
 * Turns a KK claim description into a KKOpisRoszczenia. KKSprawaConverter calls it through an
 * IConverter for the single description a case may carry.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KancelariaKomornika
{
    public class KKOpisRoszczeniaConverter
        : ConverterBase<OpisRoszczenia, KKOpisRoszczenia>
    {
        protected override KKOpisRoszczenia ConvertINTERNAL(OpisRoszczenia opis)
        {
            // Only the claim kind and subkind are set on the result. Both are copied without any
            // mapping.
            var result = new KKOpisRoszczenia
            {
                PodrodzajRoszczenia = opis.PodrodzajRoszczenia,
                RodzajRoszczenia = opis.RodzajRoszczenia
            };

            return result;
        }
    }
}
