/*
 * Splits a case's collected enforcement costs when parts of them are moved to the debtor. For each
 * fix item, the original cost row is found and one clone is made per moved cost. Each clone
 * carries the moved amount, a book entry link and a new ID, and that amount is subtracted from the
 * original. Originals reduced to zero are dropped, and the surviving rows are returned followed by
 * the new ones.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection.Fixing;

public class KKKosztySaldoDluznikaFixer
{
    public List<PobraneKosztyEgzekucji> FixKosztyKKDAL(Sprawy sprawa, IEnumerable<KKPobranyKosztEgzekucjiDataModification> kosztyToFixData)
    {
        var kosztyEgzekucjiKK = sprawa.PobraneKosztyEgzekucjiNavigation.ToList();

        kosztyToFixData = kosztyToFixData.ToArray();
        // Max throws if the case has no cost rows. New IDs continue past the highest existing one:
        // with a maximum of 57, the clones get 58, 59 and so on.
        int idTworzonychPke = kosztyEgzekucjiKK.Max(x => x.ID) + 1;

        List<PobraneKosztyEgzekucji> newKKPobraneKosztyEgzekucji = new();
        foreach (var item in kosztyToFixData)
        {
            // First throws if the original cost is not among the case's rows.
            var oryginalnyKoszt = kosztyEgzekucjiKK.First(x => x.ID == item.OryginalnyKoszt.Pke.ID_pobrane_koszty_egzekucji);
            foreach (var przepinanyKoszt in item.KosztyPrzepieteNaDluznika)
            {
                var newPke = oryginalnyKoszt.MakeClone();
                newPke.Kwota = przepinanyKoszt.Pke.Kwota;
                // Example: an original of 100 split into 30 and 70 leaves 0, so it is removed
                // below. A split of 30 alone leaves it at 70.
                oryginalnyKoszt.Kwota -= newPke.Kwota;

                // A missing Ksp gives ID 0, which the lookup then searches for like any other ID.
                newPke.IdKsiegaPieniezna = przepinanyKoszt.Ksp?.ID_ksiega_pieniezna ?? 0;
                newPke.IdKsiegaPienieznaNavigation = sprawa.KsiegiPieniezneNavigation?.FirstOrDefault(x => x.ID == newPke.IdKsiegaPieniezna);
                newPke.ID = idTworzonychPke++;
                newPke.IsCreatedDuringProcessing = true;
                newKKPobraneKosztyEgzekucji.Add(newPke);
            }

            if (oryginalnyKoszt.Kwota == 0)
            {
                // Only the local list is changed here, because ToList made a new list.
                kosztyEgzekucjiKK.RemoveAll(x => x.ID == oryginalnyKoszt.ID);
            }
        }

        var fixedKKPke = kosztyEgzekucjiKK.Concat(newKKPobraneKosztyEgzekucji).ToList();
        return fixedKKPke;
    }
}
