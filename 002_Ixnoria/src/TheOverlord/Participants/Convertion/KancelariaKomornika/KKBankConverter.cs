/*
 * Builds a KKBank from a bank row and nests the bank's address columns into a KKAdres. It plugs
 * into ConverterBase through the ConvertINTERNAL override.
 */
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KancelariaKomornika;
using KK = Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.Participants.Convertion.KancelariaKomornika
{
    internal class KKBankConverter : ConverterBase<KK.Banki, KKBank>, IKKBankConverter
    {
        protected override KKBank ConvertINTERNAL(KK.Banki dbModel)
        {
            // Address columns are renamed on the way: NrMieszkania becomes NumerBudynku,
            // PocztaMiejscowosc becomes Poczta, and the Adres column becomes Ulica. NumerLokalu is
            // left empty.
            return new KKBank
            {
                NazwaBanku = dbModel.NazwaBanku,
                NrRozliczeniowy = dbModel.NrRozliczeniowy,
                NrRozliczeniowyCentraliBanku = dbModel.NrRozliczeniowyCentraliBanku,
                TypBanku = dbModel.TypBanku,
                Adres = new KKAdres()
                {
                    KodPocztowy = dbModel.KodPocztowy,
                    Miejscowosc = dbModel.Miejscowosc,
                    NumerBudynku = dbModel.NrMieszkania,
                    NumerLokalu = string.Empty,
                    Poczta = dbModel.PocztaMiejscowosc,
                    SkrotLokacji = dbModel.SkrotLokacji,
                    Ulica = dbModel.Adres
                }
            };
        }
    }
}
