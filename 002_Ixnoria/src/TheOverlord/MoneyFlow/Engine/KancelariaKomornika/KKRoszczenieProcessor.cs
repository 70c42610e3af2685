/*
 * Sorts a single claim into the claim groups held by the shared context, using its claim type, so
 * later steps can settle each group separately. Interest-bearing amounts and ordinary alimony both
 * go into Oprocentowane, amounts treated as interest into KwotaJakoOdsetki, interest on an amount
 * into OdsetkiOdKwoty, and interest-free amounts into Nieoprocentowane. Fractional alimony is only
 * summed into a running decimal total. For Kmp cases the Oprocentowane and KwotaJakoOdsetki groups
 * take at most one claim per claim date, while other case types, including a null typSprawy, add
 * every claim.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika
{
    internal class KKRoszczenieProcessor : IKKRoszczenieProcessor
    {
        /// <summary>
        /// A claim whose type matches none of the branches is dropped, and the context is left
        /// unchanged.
        /// </summary>
        public void RozliczRoszczenie(KKSwiadczeniaContext context, RoszczeniaOdsetki roszczenie, ETypSprawy? typSprawy = null)
        {
            // Określ typ roszczenia i dodaj je do odpowiedniej grupy
            if (roszczenie.Typ_roszczenia == ETypRoszczenia.KwotaZOdsetkami)
            {
                // Example for Kmp: if Oprocentowane already holds a claim dated the same day, a
                // second claim with that date is skipped, while one with a different date is
                // added.
                if (typSprawy == ETypSprawy.Kmp)
                {
                    if (CzyDodacRoszczenie(roszczenie, context.Oprocentowane) || context.Oprocentowane.Count == 0)
                    {
                        context.Oprocentowane.Add(roszczenie);
                    }
                }
                else
                {
                    context.Oprocentowane.Add(roszczenie);
                }
            }
            else if (roszczenie.Typ_roszczenia == ETypRoszczenia.KwotaBezOdsetek)
            {
                context.Nieoprocentowane.Add(roszczenie);
            }
            else if (roszczenie.Typ_roszczenia == ETypRoszczenia.OdsetkiOdKwoty)
            {
                context.OdsetkiOdKwoty.Add(roszczenie);
            }
            else if (roszczenie.Typ_roszczenia == ETypRoszczenia.KwotaJakoOdsetki)
            {

                if (typSprawy == ETypSprawy.Kmp)
                {
                    if (CzyDodacRoszczenie(roszczenie, context.KwotaJakoOdsetki) || context.KwotaJakoOdsetki.Count == 0)
                    {
                        context.KwotaJakoOdsetki.Add(roszczenie);
                    }
                }
                else
                {
                    context.KwotaJakoOdsetki.Add(roszczenie);
                }
            }
            else if (roszczenie.Typ_roszczenia == ETypRoszczenia.AlimentyZwykle)
            {
                if (typSprawy == ETypSprawy.Kmp)
                {
                    if (CzyDodacRoszczenie(roszczenie, context.Oprocentowane) || context.Oprocentowane.Count == 0)
                    {
                        context.Oprocentowane.Add(roszczenie);
                    }
                }
                else
                {
                    context.Oprocentowane.Add(roszczenie);
                }
            }
            else if (roszczenie.Typ_roszczenia == ETypRoszczenia.AlimentyUlamkowe)
            {
                // Fractional alimony is not kept as a claim, so only its amount is added to the
                // context total.
                context.AlimentyUlamkowe += (decimal)roszczenie.Kwota.Value;
            }
        }

        /// <summary>
        /// Returns true when no claim in the list has the item's Data_roszczenia, which tells the
        /// caller that the item may be added.
        /// </summary>
        private bool CzyDodacRoszczenie(RoszczeniaOdsetki item, List<RoszczeniaOdsetki> tmp)
        {
            var czyIstnieje = tmp.Any(x => x.Data_roszczenia == item.Data_roszczenia);
            var nieDodawac = !czyIstnieje;

            return nieDodawac;
        }
    }
}
