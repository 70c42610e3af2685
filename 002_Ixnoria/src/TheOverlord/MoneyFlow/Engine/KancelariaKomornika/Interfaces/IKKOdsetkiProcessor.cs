/*
 * Works on a KKSwiadczeniaContext between start and end DateTimes, with nfal defaulting to false.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKOdsetkiProcessor
    {
        void WyliczOdsetki(KKSwiadczeniaContext context, DateTime start, DateTime end, bool nfal = false);
    }
}
