/*
 * Copies a KK claim into a KKRoszczenie. KKSprawaConverter uses it for the claims collection of
 * each case.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KancelariaKomornika
{
    internal class KKRoszczenieConverter
        : ConverterBase<Roszczenia, KKRoszczenie>
    {
        protected override KKRoszczenie ConvertINTERNAL(Roszczenia roszczenie)
        {
            // The names differ between the two sides. ID becomes IDRoszczenia and IdTytulWyk
            // becomes IdTytuluWykonawczego, so renaming a property means updating the matching
            // line here.
            var result = new KKRoszczenie
            {
                IDRoszczenia = roszczenie.ID,
                IdTytuluWykonawczego = roszczenie.IdTytulWyk,
                Waluta = roszczenie.Waluta
            };

            return result;
        }
    }
}
