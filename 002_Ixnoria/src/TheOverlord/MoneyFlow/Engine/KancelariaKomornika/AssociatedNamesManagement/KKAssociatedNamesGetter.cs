/*
 * Finds names for a repayment: who the money came from, as text taken from its money-book entry,
 * and whom it goes to, as a KKOsoba with a name and person ID. The recipient is resolved in this
 * order: a single creditor is used directly; otherwise the Porta rows with the given book ID are
 * used, first a lone matching row, then a check for a zero book ID, then a match on person ID,
 * then a match on name. If nothing matches, the failure result is logged and has a null name and
 * ID -2.
 */
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.Utils.ExtensionMethods;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement
{
    internal class KKAssociatedNamesGetter : IKKAssociatedNamesGetter, ILoggable
    {
        /// <summary>
        /// If Ksp exists and is not a rozksiegowanie, its Tresc_operacji is used. A rozksiegowanie
        /// uses the text of RozksiegowanaPozycja_Faktycznie, or "-nieznana-" when that is missing.
        /// Without Ksp, a payment outside the book gets a fixed label, and anything else gets "-".
        /// Null text becomes an empty string.
        /// </summary>
        public string Get_OdKogoHajs_Nazwa
            (
            SplataRoszczenia splata
            )
        {
            if (splata.Ksp != null)
            {
                if (!splata.Ksp.IsRozksiegowanie)
                {
                    return splata.Ksp.Tresc_operacji ?? string.Empty;
                }
                else
                {
                    var listaItem = splata.Ksp.RozksiegowanaPozycja_Faktycznie;
                    if (listaItem == null)
                    {
                        return "-nieznana-";
                    } else
                    {
                        return listaItem.Tresc_operacji ?? string.Empty;
                    }
                }
            }
            else if (splata.IsPozaKsiega)
            {
                return "--wpłata poza-ksiegowa--";
            }

            return "-";
        }

        public KKOsoba Get_DlaKogoHajs_NazwaAndID
            (
            MoneyFlow.InternalDataContainers.KancelariaKomornika.KKSwiadczeniaInput kkRepo,
            int id_ksiega_pieniezna,
            bool notWierzyciel = false
            )
        {
            // With exactly one creditor and notWierzyciel false, that creditor is returned
            // whatever the book ID, and Porta is not read.
            if(kkRepo.WierzycieleInSprawa.Count == 1 && !notWierzyciel)
            {
                return Get_DlaKogoHajs_NazwaAndID_FromFirstWierzyciel(kkRepo);
            }

            var matchingPorts = kkRepo.Porta
                .Where(x => x.Id_ksiega == id_ksiega_pieniezna).ToArray();

            if (matchingPorts.Length == 0)
            {
                return ReturnFailure();
            }

            // Joins the two name parts with a space and trims the result: "Jan" and null gives
            // "Jan".
            Func<string,string, string>
                reduceStr
                =
                (nazwa1, nazwa2) =>
                {
                    return (nazwa1 + " " + nazwa2).Trim();
                };

            if (matchingPorts.Length == 1)
            {
                var unit = matchingPorts.First();
                // The single-match branch joins nazwa1 before nazwa2, as the
                // multi-match branch below does; Id_osoba must have a value here or Value throws.
                var nazwa = reduceStr(unit.Odbiorca_nazwa1, unit.Odbiorca_nazwa2);

                return new KKOsoba
                {
                    NazwaRazem = nazwa,
                    ID_osoby = unit.Id_osoba.Value
                };
            }

            // Reached only when two or more rows match. A zero book ID returns an empty name and
            // ID -1 instead of choosing a row.
            if (id_ksiega_pieniezna == 0)
            {
                return new KKOsoba
                {
                    NazwaRazem = string.Empty,
                    ID_osoby = -1
                };
            }

            // First choice: a row whose Id_osoba equals the ID_osoby of a creditor in the case.
            var portMatch =
                matchingPorts.FirstOrDefault(port => port.Id_osoba.HasValue && kkRepo.WierzycieleInSprawa.Any(wierz => wierz.ID_osoby == port.Id_osoba.Value));

            if(portMatch == null)
            {
                // Fallback: a creditor whose NazwaRazem satisfies DeepContains with the two name
                // parts joined without a space, unlike reduceStr.
                portMatch = matchingPorts.FirstOrDefault(port => kkRepo.WierzycieleInSprawa.Any(
                    wierz => wierz.NazwaRazem.DeepContains(port.Odbiorca_nazwa1 + port.Odbiorca_nazwa2, false)));
            }

            if(portMatch == null)
            {
                return ReturnFailure();
            }

            var portNazwa = reduceStr(portMatch.Odbiorca_nazwa1, portMatch.Odbiorca_nazwa2);
            return new KKOsoba
            {
                NazwaRazem = portNazwa,
                ID_osoby = portMatch.Id_osoba.Value
            };
        }

        /// <summary>
        /// ID -2 tells this result apart from the -1 given for a zero book ID.
        /// </summary>
        private KKOsoba ReturnFailure()
        {
            this.Log($"zwracany pusty adblocker");
            return new KKOsoba
            {
                NazwaRazem = null,
                ID_osoby = -2
            };
        }

        private KKOsoba Get_DlaKogoHajs_NazwaAndID_FromFirstWierzyciel
            (
            MoneyFlow.InternalDataContainers.KancelariaKomornika.KKSwiadczeniaInput kkRepo
            )
        {
            // Copies the first creditor's name and ID into a new KKOsoba.
            var wierzyciel = kkRepo.WierzycieleInSprawa.First();
            var newWierz = new KKOsoba
            {
                NazwaRazem = wierzyciel.NazwaRazem,
                ID_osoby = wierzyciel.ID_osoby
            };
            return newWierz;
        }
    }
}
