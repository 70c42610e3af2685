/*
 * Turns a DAL.KK.KKModels.Wierzyciele row into the public KKWierzyciel container, copying the
 * row's own fields and handing the linked person to the injected IKKOsobaConverter.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKWierzycielConverter : ConverterBase<DAL.KK.KKModels.Wierzyciele, KKWierzyciel>,
        IKKWierzycielConverter
    {
        private readonly IKKOsobaConverter _osobaConverter;


        public KKWierzycielConverter(IKKOsobaConverter osobaConverterService)
        {
            _osobaConverter = osobaConverterService;
        }


        /// <summary>
        /// ID and ZwolnienieOdKosztowSadowychKomorniczych are copied unchanged. Osoba comes from
        /// converting OsobyNavigation together with the row's IdSprawy.
        /// </summary>
        protected override KKWierzyciel ConvertINTERNAL(DAL.KK.KKModels.Wierzyciele dbModel)
        {
            var dOut =new KKWierzyciel()
            {
                IdWierzyciela = dbModel.ID,
                Osoba = _osobaConverter.Convert(dbModel.OsobyNavigation, dbModel.IdSprawy),
                ZwolnienieOdKosztowSadowychKomorniczych = dbModel.ZwolnienieOdKosztowSadowychKomorniczych,
            };
            
            return dOut;
        }
    }
}
