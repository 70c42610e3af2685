/*
 * Picks the automatic repayment handler for a claim from the claim's position number in the
 * repayment order. The static table maps each known number to a lambda that asks the
 * DependencyManager for the handler interface of that claim kind. GetHandler reads the number from
 * KKKolejnoscRoszczen, looks it up and runs the lambda with the manager given to the constructor.
 * The numbers are sparse (1–12, 29, 30, 40), and any number not in the table gets a handler that
 * does nothing.
 */
using Ixnoria.TheOverlord.MoneyFlow.DependencyManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne
{
    internal class KKAutoSplataHandlerGetter : IKKAutoSplataHandlerGetter
    {
        /// <summary>
        /// The table is static and holds no manager. Each lambda takes the manager at call time, so
        /// one table serves every instance. Handlers are created through the manager only when a
        /// number is looked up.
        /// </summary>
        private static readonly Dictionary<int, Func<DependencyManager, IKKAutoSplataHandler>> DIC = new Dictionary<int, Func<DependencyManager, IKKAutoSplataHandler>>
        {
            { 1, m => Get<IKKAutoSplataHandlerNieoprocentowane>(m) },
            { 2, m => Get<IKKAutoSplataHandlerOprocentowane>(m) },
            { 3, m => Get<IKKAutoSplataHandlerKwotaJakoOdsetkiAndOprocentowane>(m) },

            { 4, m => Get<IKKAutoSplataHandlerOdsetkiOdKwoty>(m) },
            { 5, m => Get<IKKAutoSplataHandlerKosztyProcesu>(m) },
            { 6, m => Get<IKKAutoSplataHandlerKosztyKlauzuli>(m) },
            { 7, m => Get<IKKAutoSplataHandlerZasadzoneKosztyAdwokackie>(m) },
            { 8, m => Get<IKKAutoSplataHandlerKosztyPoprzedniejEgzekucji>(m) },
            { 9, m => Get<IKKAutoSplataHandlerKosztyAdwokackieWPostepowaniuEgzekucyjnym>(m) },
            { 10, m => Get<IKKAutoSplataHandlerInneKosztySadowe>(m) },
            { 11, m => Get<IKKAutoSplataHandlerZaliczkiWierzyciela>(m) },
            { 12, m => Get<IKKAutoSplataHandlerOplataWierzyciela>(m) },
            { 29, m => Get<IKKAutoSplataHandlerZaliczkaSad>(m) },
            { 30, m => Get<IKKAutoSplataHandlerOplatySadu>(m) },
            { 40, m => Get<IKKAutoSplataHandlerGrzywna>(m) }
        };

        private readonly DependencyManager _manager;

        public KKAutoSplataHandlerGetter(DependencyManager manager)
        {
            _manager = manager;
        }

        public IKKAutoSplataHandler GetHandler(KKKolejnoscRoszczen kol)
        {
            // A missing number throws instead of falling back to EmptyHandler, so callers must set
            // Numer first.
            if (kol.Numer == null) throw new ArgumentException("nie może być null");
            int num = (int)kol.Numer;
            // For example, Numer 13 or 20 is not a key, so the claim gets EmptyHandler and no
            // error.
            if (!DIC.ContainsKey(num))
            {
                return new EmptyHandler();
            }
            return DIC[num](_manager);
        }

        private static IKKAutoSplataHandler Get<T>(DependencyManager manager) where T : class, IKKAutoSplataHandler
        {
            return manager.GetInstance<T>();
        }

        /// <summary>
        /// This fallback changes neither the context nor the payment. IsOdbiorcaPieniedzyWierzyciel
        /// still reports true for it.
        /// </summary>
        private class EmptyHandler : IKKAutoSplataHandler
        {
            public void HandleSplata(KKSwiadczeniaContext context, MoneyFlowLib.InternalDataContainers.KancelariaKomornika.SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem) { }

            public bool IsOdbiorcaPieniedzyWierzyciel()
            {
                return true;
            }
        }
    }
}
