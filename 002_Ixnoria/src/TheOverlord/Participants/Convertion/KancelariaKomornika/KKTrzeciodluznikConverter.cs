/*
 * Converts a third-party debtor row (Trzeciodluznicy) into a KKTrzeciodluznik, which records the
 * id of the debtor it belongs to, its own row ID and its person, converted through the injected
 * person converter with the row's case id.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKTrzeciodluznikConverter : ConverterBase<Trzeciodluznicy, KKTrzeciodluznik>, IKKTrzeciodluznikConverter
    {
        private readonly IKKOsobaConverter _osobaConverter;

        public KKTrzeciodluznikConverter(IKKOsobaConverter osobaConverterService)
        {
            _osobaConverter = osobaConverterService;
        }

        /// <summary>
        /// Returns null when the row or its person is missing, or when the debtor id is null or not
        /// positive, so a third-party debtor not tied to a debtor yields no object.
        /// </summary>
        protected override KKTrzeciodluznik ConvertINTERNAL(Trzeciodluznicy dbModel)
        {
            if (dbModel == null)
            {
                return null;
            }

            if (dbModel.OsobyNavigation == null)
            {
                return null;
            }

            if (dbModel.IdDluznik == null || dbModel.IdDluznik <= 0)
            {
                return null;
            }

            var osoba = _osobaConverter.Convert(dbModel.OsobyNavigation, dbModel.IdSprawy);
            // TypOsoby uses the enum TypOsoba cast to int when it is present, and otherwise falls
            // back to TypOsobaInt. Both are read from the person's additional-data record, and the
            // result is null when that record is missing.
            KKTrzeciodluznik td = new KKTrzeciodluznik
            {
                IdDluznika = dbModel.IdDluznik.Value,
                IdTrzeciodluznika = dbModel.ID,
                Osoba = osoba,
                TypOsoby = (int?)dbModel.OsobyNavigation?.IdDodatkoweDaneOsobNavigation?.TypOsoba ?? dbModel.OsobyNavigation?.IdDodatkoweDaneOsobNavigation?.TypOsobaInt
            };

            return td;
        }
    }
}
