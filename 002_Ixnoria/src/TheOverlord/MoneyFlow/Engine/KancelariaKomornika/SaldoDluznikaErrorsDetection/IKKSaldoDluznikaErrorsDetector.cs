/*
 * Declares an internal contract with one void method that takes a KKSwiadczeniaContext.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KomornikSQL;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection
{
    internal interface IKKSaldoDluznikaErrorsDetector
    {
        /// <summary>
        /// It has no return value and no out parameter, so whatever it finds or changes has to be
        /// recorded through the context or through other side effects.
        /// </summary>
        void DetectKosztyErrorsAndFixSplaty(KKSwiadczeniaContext context);
    }
}
