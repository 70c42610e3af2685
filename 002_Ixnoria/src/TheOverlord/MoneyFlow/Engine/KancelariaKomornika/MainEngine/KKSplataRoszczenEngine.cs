/*
 * Converts creditor payouts dated on or before the working date into claim-repayment entries
 * appended to the shared context, then logs their total amount. Each payout of an accepted type is
 * paired with its money ledger and, when persons are present, its matching Porta rows, and the
 * converter builds the entry. Payouts of other types than automatic settlement may first have
 * their date moved to the first claim's date.
 */
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine
{
    internal class KKSplataRoszczenEngine : IKKSplataRoszczenEngine
    {
        private readonly IKKSwiadczeniaConverters _converters;
        private readonly ILogManager _logManager;
        public KKSplataRoszczenEngine(IKKSwiadczeniaConverters converters, ILogManager logManager)
        {
            _converters = converters;
            _logManager = logManager;
        }
        public void ProcessSplataRoszczen(KKSwiadczeniaContext context)
        {
            foreach (var item in context.InputData.WyplatyWierzycielowi.Where(x => x.Data <= context.DataPracy))
            {
                if (IsTypWyplatyWierzycielowiProper(item))
                {
                    // Yields null when no ledger matches, and the converter then receives null.
                    var ksiega = context.InputData.Ksp.FirstOrDefault(x => x.ID_ksiega_pieniezna == item.Id_ksiega_pieniezna);

                    // Stays null when no persons are present, unlike an empty list when persons
                    // exist but none match.
                    List<KKPorta>? porta = null;
                    if (context.InputData.AreOsobyPresent)
                        porta = context.InputData.Porta.Where(x => x.Id_ksiega == item.Id_ksiega_pieniezna).ToList();

                    // Only the first claim is used; automatic-settlement payouts never get a
                    // claim, so their date is never moved.
                    var roszet = item.Typ_wyplaty != (int)ETypWyplaty.RozliczAutomatycznie ? context.Roszczenia.FirstOrDefault() : null;

                    // False when there is no claim or its date is null.
                    if (roszet?.Data_roszczenia > item.Data)
                    {
                        // The date moves only if a later payout of the same type exists: a payout
                        // on the 1st, a claim on the 5th and another payout on the 10th gives the
                        // 5th. The input payout object itself is changed.
                        var ww = context.InputData.WyplatyWierzycielowi.Where(x => x.Data > item.Data && x.Typ_wyplaty == item.Typ_wyplaty).FirstOrDefault();
                        if (ww is not null)
                            item.Data = roszet.Data_roszczenia.Value;
                    }
                    context.SplataRoszczen.Add(_converters.GetSplataRoszczenia(item, ksiega, porta));
                }
            }
            // Sums every entry in the list, including any added before this call.
            _logManager.Log($"Splata roszczen done. \nTotal: {context.SplataRoszczen.Sum(x => x.Kwota)}", nameof(KKSplataRoszczenEngine), "KancelariaKomornika", 51);
        }
        private bool IsTypWyplatyWierzycielowiProper(KKWyplatyWierzycielowi item)
        {
            // Allows fourteen payout types; any other type is skipped with no log entry.
            bool x = item.Typ_wyplaty == (int)ETypWyplaty.RozliczAutomatycznie || item.Typ_wyplaty == (int)ETypWyplaty.KosztyProcesu || item.Typ_wyplaty == (int)ETypWyplaty.KosztyKlauzuli || item.Typ_wyplaty == (int)ETypWyplaty.ZasadzoneKosztyAdwokackie || item.Typ_wyplaty == (int)ETypWyplaty.KosztyPoprzedniejEgzekucji || item.Typ_wyplaty == (int)ETypWyplaty.KosztyAdwpokackieWPostepowaniuEgzekucyjnym
                || item.Typ_wyplaty == (int)ETypWyplaty.KosztyInne || item.Typ_wyplaty == (int)ETypWyplaty.ZwrotZaliczkiWierzycielowi || item.Typ_wyplaty == (int)ETypWyplaty.ZwrotOplatyWierzyciela || item.Typ_wyplaty == (int)ETypWyplaty.SplataNaleznosciGlownej || item.Typ_wyplaty == (int)ETypWyplaty.SplataOdsetek || item.Typ_wyplaty == (int)ETypWyplaty.Zaleglosci
                || item.Typ_wyplaty == (int)ETypWyplaty.RatyZalegle || item.Typ_wyplaty == (int)ETypWyplaty.WyplataBezposrednia;
            return x;
        }
    }
}
