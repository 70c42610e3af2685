/*
 * Translates KKKsiegaPieniezna records against a SwiadczenieDoWyegzekwowaniaSingleDate under an
 * isUkk flag, and returns nothing.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKKSPRecordsEngine
    {
        void TranslateKspRecords(SwiadczenieDoWyegzekwowaniaSingleDate data, IEnumerable<KKKsiegaPieniezna> ksp, bool isUkk);
    }
}
