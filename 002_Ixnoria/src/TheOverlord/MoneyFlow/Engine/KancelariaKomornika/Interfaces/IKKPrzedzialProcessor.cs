/*
 * Three void members on a KKSwiadczeniaContext: RozliczPrzedzial takes a start-end range and an
 * ETypSprawy, RozliczPrzedzialNFAL takes the range only, and RozliczPrzedzialyForKMP takes no
 * range at all.
 */
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKPrzedzialProcessor
    {
        void RozliczPrzedzial(KKSwiadczeniaContext context, DateTime start, DateTime end, Ixnoria.Common.Shared.Abstractions.Enums.ETypSprawy typSprawy);

        void RozliczPrzedzialNFAL(KKSwiadczeniaContext context, DateTime start, DateTime end);

        void RozliczPrzedzialyForKMP(KKSwiadczeniaContext context);
    }
}
