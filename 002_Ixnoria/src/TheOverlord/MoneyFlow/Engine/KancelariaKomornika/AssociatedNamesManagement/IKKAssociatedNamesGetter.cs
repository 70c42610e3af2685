/*
 * Gives a KKOsoba for an id_ksiega_pieniezna within a KKSwiadczeniaInput, with notWierzyciel
 * defaulting to false, and a name string for a SplataRoszczenia.
 */
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement
{
    internal interface IKKAssociatedNamesGetter
    {
        KKOsoba Get_DlaKogoHajs_NazwaAndID(KKSwiadczeniaInput kkRepo, int id_ksiega_pieniezna, bool notWierzyciel = false);

        string Get_OdKogoHajs_Nazwa(MoneyFlowLib.InternalDataContainers.KancelariaKomornika.SplataRoszczenia splata);
    }
}
