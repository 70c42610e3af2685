/*
 * Maps one KK case status row to a KKZmianaStanuSprawy entry. KKSprawaConverter uses it for the
 * case's status history.
 */
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Basics.Convertion.KancelariaKomornika
{
    internal class KKSprawyStatusConverter
        : ConverterBase<SprawyStatus, KKZmianaStanuSprawy>
    {
        protected override KKZmianaStanuSprawy ConvertINTERNAL(SprawyStatus status)
        {
            // The status row's closing date becomes the change date, and its closing method
            // becomes NewSposobZamkniecia.
            var statusSprawy = new KKZmianaStanuSprawy
            {
                DataZmiany = status.DataZamkniecia,
                ID = status.ID,
                NewSposobZamkniecia = status.SposobZamkniecia
            };

            return statusSprawy;
        }
    }
}
