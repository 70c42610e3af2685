/*
 * Declares an internal contract for settling one RoszczeniaOdsetki item against a shared
 * KKSwiadczeniaContext.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKRoszczenieProcessor
    {
        /// <summary>
        /// typSprawy is optional and defaults to null, so callers without an ETypSprawy can leave
        /// it out.
        /// </summary>
        void RozliczRoszczenie(KKSwiadczeniaContext context, RoszczeniaOdsetki roszczenie, ETypSprawy? typSprawy = null);
    }
}
