/*
 * Settles one automatic debtor repayment by applying the context's repayment rules in a chosen
 * order. It first resolves the money and contribution recipients, then picks the rule order and
 * adds the overpayment carried over from the previous call to the payment amount. Each rule's
 * handler then takes its turn on the same payment object. Whatever amount the handlers leave on
 * the payment becomes the new carried overpayment, so each call depends on the state left by the
 * call before it.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika
{
    internal class KKSplatyAutomatyczneProcessor : IKKSplatyAutomatyczneProcessor
    {
        private readonly IKKAssociatedNamesGetter _associatedNamesGetter;
        private readonly IKKAutoSplataHandlerGetter _autoSplataHandlerGetter;

        public KKSplatyAutomatyczneProcessor(IKKAssociatedNamesGetter associatedNamesGetter, IKKAutoSplataHandlerGetter autoSplataHandlerGetter)
        {
            _autoSplataHandlerGetter = autoSplataHandlerGetter;
            _associatedNamesGetter = associatedNamesGetter;
        }

        public void RozliczSplatyAutomatyczne(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, int numer = 0)
        {
            // Pobranie nazw powiązanych osób
            KKOsoba dlaKogoHajs = null,
                    dlaKogoSkladka = null;

            // When no persons are present in the input, both recipients stay null and the handlers
            // receive null as the recipient.
            if (context.InputData.AreOsobyPresent)
            {
                dlaKogoHajs = _associatedNamesGetter.Get_DlaKogoHajs_NazwaAndID(context.InputData, splataDluznika.ID_ksiega_pieniezna);
                // This is the same lookup with the flag set to true, and its result goes to
                // handlers whose recipient is not the creditor.
                dlaKogoSkladka = _associatedNamesGetter.Get_DlaKogoHajs_NazwaAndID(context.InputData, splataDluznika.ID_ksiega_pieniezna, true);
            }

            var odKogoHajs = _associatedNamesGetter.Get_OdKogoHajs_Nazwa(splataDluznika) ?? string.Empty;

            // Ustal kolejność spłat
            KKKolejnoscRoszczen[] kolejnoscSplatRoszczen;
            // A nonzero numer with an empty rule list falls through to the last branch, which
            // yields no rules, so the whole amount is carried over.
            if (numer != 0 && context.KolejnoscSplatRoszczen.Count != 0)
            {
                kolejnoscSplatRoszczen = KolejnoscSplatBezposredniej(context, numer);
            }
            else if (context.InputData.TypSprawy == ETypSprawy.Kmp && numer == 0)
            {
                // For Kmp with no chosen number, rules numbered 29 and 30 are removed before
                // sorting by Kolejnosc.
                kolejnoscSplatRoszczen = context.KolejnoscSplatRoszczen.Where(x => x.Numer != 29 && x.Numer != 30).OrderBy(x => x.Kolejnosc).ToArray();
            }
            else
            {
                kolejnoscSplatRoszczen = context.KolejnoscSplatRoszczen.OrderBy(x => x.Kolejnosc).ToArray();
            }

            // Dodanie pozostałości z poprzedniej spłaty
            splataDluznika.Kwota += context.KwotaNadplaty;

            // Przetwarzanie kolejności spłat
            foreach (var zasadaSplat in kolejnoscSplatRoszczen)
            {
                var splataHandler = _autoSplataHandlerGetter.GetHandler(zasadaSplat);

                // Odbiorca
                var odbiorcaPieniedzy = splataHandler.IsOdbiorcaPieniedzyWierzyciel() ? dlaKogoHajs : dlaKogoSkladka;

                // Wykoanaj logikę spełaty w zależności od handlera
                splataHandler.HandleSplata(context, splataDluznika, odbiorcaPieniedzy, odKogoHajs);
            }

            // Zerowanie nadpłaty
            context.KwotaNadplaty = decimal.Zero;
            // If the handlers left 5 of those 120, the next call starts with 5 carried over.
            context.KwotaNadplaty += splataDluznika.Kwota;
        }

        /// <summary>
        /// Builds an order that puts the rule with the given number first and keeps the rest in
        /// list order, without sorting by Kolejnosc. For numer 1, rule 2 goes second, giving 1, 2,
        /// then the others. First throws InvalidOperationException when no rule has the requested
        /// number.
        /// </summary>
        private KKKolejnoscRoszczen[] KolejnoscSplatBezposredniej(KKSwiadczeniaContext context, int numer)
        {
            var bezpNumer = new List<KKKolejnoscRoszczen>();
            if (numer == 1)
            {
                bezpNumer = context.KolejnoscSplatRoszczen.Where(x => x.Numer != numer).ToList()
                                    .Where(x => x.Numer != 2).ToList();
                bezpNumer.Insert(0, context.KolejnoscSplatRoszczen.Where(x => x.Numer == 2).First());
                bezpNumer.Insert(0, context.KolejnoscSplatRoszczen.Where(x => x.Numer == numer).First());
            }
            else
            {
                bezpNumer = context.KolejnoscSplatRoszczen.Where(x => x.Numer != numer).ToList();
                bezpNumer.Insert(0, context.KolejnoscSplatRoszczen.Where(x => x.Numer == numer).First());
            }

            var tab = bezpNumer.ToArray();

            return tab;
        }
    }
}
