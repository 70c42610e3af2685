/*
 * Fills in who paid, OdKogoPieniadzeNazwaRazem, on each payment whose RodzajWplaty types include
 * SplataDluznika, using the debtors of the case. If the case has no debtors, nothing changes. If
 * it has exactly one, every such payment gets that debtor's name. If it has several, each
 * payment's attached KKKsiegaPieniezna entry is matched to a debtor from the book list, and that
 * debtor is then matched to a debtor in the case. Payments are changed in place, and any payment
 * that fails a step of the matching keeps its current value.
 */
using Ixnoria.Common.Shared.Abstractions.Attributes;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement
{
    internal class KKAssociatedDluznicyNamesFixer : IKKAssociatedDluznicyNamesFixer
    {
        public void FixNazwyWplacajacychDluznikow
            (
            IEnumerable<PublicDataContainers.KancelariaKomornika.KKDluznik> dluznicyInSprawa,
            IEnumerable<PublicDataContainers.KancelariaKomornika.KKDluznik> dluznicyInKsp,
            IEnumerable<Ixnoria.Common.Shared.DataContainers.WplataUnit> wplaty
            )
        {
            FixNazwyWplacajacychDluznikowINTERNAL(dluznicyInSprawa, dluznicyInKsp, wplaty);
        }

        private void FixNazwyWplacajacychDluznikowINTERNAL
            (
            IEnumerable<PublicDataContainers.KancelariaKomornika.KKDluznik> dluznicyInSprawa,
            IEnumerable<PublicDataContainers.KancelariaKomornika.KKDluznik> dluznicyInKsp,
            IEnumerable<Ixnoria.Common.Shared.DataContainers.WplataUnit> wplaty
            )
        {
            // The case debtors are turned into an array once. An empty case returns before the
            // other two sequences are enumerated.
            var dluzInSpraw = dluznicyInSprawa.ToArray();
            if (dluzInSpraw.Length == 0)
            {
                return;
            }

            var dluzInKsp = dluznicyInKsp.ToArray();

            var wpl = 
                wplaty.Where(x => RodzajWplatyTypeAttribute.GetERodzajWplatyTypes(x.RodzajWplaty).Contains(RodzajWplatyTypeAttribute.ERodzajWplatyType.SplataDluznika)).ToArray();
         
            // This is decided once for all payments. ProcesWithSingleDluznik relies on it, because
            // Single throws unless the array has exactly one element.
            bool onlyOneDluznik = dluzInSpraw.Length == 1;

            foreach(var x in wpl)
            {
                if(onlyOneDluznik)
                {
                    ProcesWithSingleDluznik(x, dluzInSpraw);
                } else
                {
                    ProcesWithMultipleDluznicy(x, dluzInSpraw, dluzInKsp);
                }
            }
        }

        private void ProcesWithSingleDluznik
            (
            Ixnoria.Common.Shared.DataContainers.WplataUnit wplata,
            PublicDataContainers.KancelariaKomornika.KKDluznik[] dluznicyInSprawa
            )
        {
            wplata.OdKogoPieniadzeNazwaRazem = dluznicyInSprawa.Single().NazwaRazem;
        }

        private void ProcesWithMultipleDluznicy
            (
            Ixnoria.Common.Shared.DataContainers.WplataUnit wplata,
            PublicDataContainers.KancelariaKomornika.KKDluznik[] dluznicyInSprawa,
            PublicDataContainers.KancelariaKomornika.KKDluznik[] dluznicyInKsp
            )
        {
            // Uses the first item in UserData whose type is KKKsiegaPieniezna; without one, the
            // payment is left as it is.
            var ksp =
                  wplata.UserData.FirstOrDefault(x => x is PublicDataContainers.KancelariaKomornika.KKKsiegaPieniezna)
                  as PublicDataContainers.KancelariaKomornika.KKKsiegaPieniezna;

            if (ksp == null)
            {
                return;
            } else
            {
                // Both conditions must hold: Id_dluznik must be positive and Kto_wplaca must be
                // above 25. If either fails, the name is not changed.
                var isDluznik = ksp.Id_dluznik != null && ksp.Id_dluznik > 0;
                var isPosrednik = ksp.Kto_wplaca != null && ksp.Kto_wplaca > 25;
                if(!isDluznik || !isPosrednik)
                {
                    return;
                }

                // Finds the debtor in the book list whose Id_dluznika equals the entry's
                // Id_dluznik.
                var dluznik = dluznicyInKsp.FirstOrDefault(x => x.Id_dluznika == ksp.Id_dluznik.Value);
                if (dluznik == null)
                {
                    return;
                }

                // A null name becomes empty, so DeepContains is not called on null.
                var nazwa = dluznik.NazwaRazem ?? string.Empty;
                // A case debtor matches if it has the same positive ID_osoby, or if its NazwaRazem
                // satisfies DeepContains against the book debtor's name. The first match in case
                // order wins.
                var dluznikInSprawa = dluznicyInSprawa.FirstOrDefault(
                    x => (x.ID_osoby > 0 && x.ID_osoby == dluznik.ID_osoby) || nazwa.DeepContains(x.NazwaRazem, false));
                if (dluznikInSprawa == null)
                {
                    return;
                }

                // Writes the name of the matched case debtor, not the name of the book debtor.
                wplata.OdKogoPieniadzeNazwaRazem = dluznikInSprawa.NazwaRazem;
            }
        }
    }
}
