/*
 * Turns dated repayment amounts into claim repayment records, each tagged with a payer participant
 * and an amount type looked up in the other two arrays. Processing filters and matches, and
 * AddSplatyNaleznosci builds each record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;
internal class KSQLSplataRoszczenProcessor : IKSQLSplataRoszczenProcessor
{
    public List<KSQLSplataRoszczen> Processing(KSQLNaleznoscKsp[] kspNaleznosci, KSQLKwotaKsp[] Kwoty, KSQLKspWplacajacy[] kspWplatajacy, DateTime dataPracy)
    {
        List<KSQLSplataRoszczen> result = [];
        //2.1.1 Na potrzeby dalszych obliczen należy przygotować zbiór danych do KSQLNaleznosciRoszczen
        var KwotyBezd = Kwoty.Where(x => x.DataSplaty <= dataPracy && (x.Kwota != 0 || x.Odsetki != 0));//(data sp<= data prac i (kwota dl<>0 lub odsetki<>0))


        // Each kept amount yields one record, in input order, so an empty or fully filtered input
        // gives an empty list.
        foreach (var item in KwotyBezd)
        {
            // Only the first payer with the same IdKsp counts, and with no match the int?
            // projection gives null.
            int? idUczestnika = kspWplatajacy.Where(x=>x.IdKsp == item.IdKsp).Select(x => x.IdUczestnika).FirstOrDefault();
            //Jeżeli qryForNaleznosciRosize. id_ksp jest NULL
            var czyPozaKsiega = !item.IdKsp.HasValue;
            // The match uses the exact unrounded Kwota and Odsetki, so a differing value gives a
            // null type.
            int? typKwoty = kspNaleznosci.Where(x => x.IdKsp == item.IdKsp && x.Kwota == item.Kwota && x.Odsetki == item.Odsetki).Select(x => x.TypKwoty).FirstOrDefault();

            result.Add(AddSplatyNaleznosci(item, idUczestnika, czyPozaKsiega, typKwoty));
        }
        return result;
    }
    /// <summary>
    /// The payment date is the day after DataSplaty. Amounts round to two places, so 12.3456
    /// becomes 12.35.
    /// </summary>
    private KSQLSplataRoszczen AddSplatyNaleznosci(KSQLKwotaKsp item, int? idUczestnika, bool czyPozKsiega, int? typKwoty)
        => new()
        {
            DataWplaty = item.DataSplaty.AddDays(1),
            Kwota = Math.Round(item.Kwota, 2),
            Odsetki = Math.Round(item.Odsetki, 2),
            IdKsp = item.IdKsp,
            IdKwoty = item.IdKwoty,
            TypKwoty = typKwoty,
            IdUczestnika = idUczestnika,
            IsPozaKsiega = czyPozKsiega,
            NaliczoneOdsetki = item.Nal_Ods
        };
}
