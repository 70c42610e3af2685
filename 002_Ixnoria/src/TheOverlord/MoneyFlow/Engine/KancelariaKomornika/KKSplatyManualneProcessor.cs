/*
 * Settles one manual repayment by passing it through four handlers taken from
 * Kolejnosc.SlownikKolejnosci, visiting keys 1 to 4 in ascending order. The recipient is looked up
 * only when persons are present, and otherwise the handlers receive null. The payer name is passed
 * on as returned, with no fallback applied. Unlike the automatic path, no overpayment is added
 * beforehand or carried over afterwards.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika
{
    internal class KKSplatyManualneProcessor : IKKSplatyManualneProcessor
    {
        private readonly IKKAssociatedNamesGetter _associatedNamesGetter;
        private readonly IKKManualSplataHandlerGetter _manualSplataHandlerGetter;

        public KKSplatyManualneProcessor(IKKAssociatedNamesGetter associatedNamesGetter, IKKManualSplataHandlerGetter manualSplataHandlerGetter)
        {
            _associatedNamesGetter = associatedNamesGetter;
            _manualSplataHandlerGetter = manualSplataHandlerGetter;
        }

        public void RozliczSplate(KKSwiadczeniaContext context, SplataRoszczenia splata)
        {
            // Pobranie nazw powiązanych osób
            KKOsoba dlaKogoHajs = null;

            if (context.InputData.AreOsobyPresent)
            {
                dlaKogoHajs = _associatedNamesGetter.Get_DlaKogoHajs_NazwaAndID(context.InputData, splata.ID_ksiega_pieniezna);
            }

            var odKogoHajs = _associatedNamesGetter.Get_OdKogoHajs_Nazwa(splata);

            // Przetwarzanie kolejności spłat
            for (int i = 1; i <= 4; i++)
            {
                var kolej = context.Kolejnosc.SlownikKolejnosci[i];
                var splataHandler = _manualSplataHandlerGetter.GetHandler(kolej);

                splataHandler.HandleSplata(context, splata, dlaKogoHajs, odKogoHajs);
            }
        }
    }
}
