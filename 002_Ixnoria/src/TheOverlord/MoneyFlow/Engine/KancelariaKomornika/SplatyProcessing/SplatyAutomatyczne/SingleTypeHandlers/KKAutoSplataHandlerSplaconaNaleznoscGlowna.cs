/*
 * Splits one debtor payment across outstanding charges of a single kind, with one handler class
 * per kind: non-interest-bearing principal records, interest-on-amount records, creditor fee
 * records and court fee records. Each handler walks its list in the context in order. It pays a
 * record in full while the payment's Kwota exceeds what is left on it. On the first record whose
 * amount the payment does not exceed, it books the whole remainder there and sets the payment's
 * Kwota to zero. Each booked portion becomes a WplataUnit appended to context.WplataUnits, and the
 * payment, the records and the context totals are changed in place.
 */
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.Common.Shared.DataContainers;
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers
{
    /// <summary>
    /// Pays records from context.Nieoprocentowane and adds every booked amount to
    /// context.SplaconaNaleznoscGlowna.
    /// </summary>
    internal class KKAutoSplataHandlerNieoprocentowane : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerNieoprocentowane
    {
        public KKAutoSplataHandlerNieoprocentowane(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) : base(logManager, wplataUnitGenerator)
        {
        }

        /// <summary>
        /// The payment kind this handler reports to its single-type base.
        /// </summary>
        protected override ERodzajWplaty GetHandledSplataType() => ERodzajWplaty.NaleznoscGlowna;

        /// <summary>
        /// Example: a payment of 150 against records of 100 and 80. The first record is paid in
        /// full, leaving a payment of 50, a record of 0 and a unit of 100. The second record has
        /// 80, which is not below 50, so it drops to 30, a unit of 50 is booked and the payment
        /// becomes 0. SplaconaNaleznoscGlowna grows by 150 in total.
        /// </summary>
        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            // Records at zero are filtered out once, before the loop. Once the payment reaches
            // zero, the remaining records pass through the partial branch with a zero amount and
            // stay unchanged.
            RoszczeniaOdsetki[] nieoprocentowaneToHandle = context.Nieoprocentowane
                .Where(x => x.Kwota > 0)
                .ToArray();

            foreach (RoszczeniaOdsetki rozwazanyRekord in nieoprocentowaneToHandle)
            {
                // The record's Kwota is a nullable double, cast to decimal for each comparison and
                // sum. Because the test is strictly greater-than, an exact match goes to the
                // partial branch, which still brings the record to 0 and books the whole payment.
                if (splataDluznika.Kwota > (decimal)rozwazanyRekord.Kwota!.Value)
                {
                    _logManager.Log($@"              ***--- Wplata przypadajaca na nieoprocentowane ---*** ({context.Nieoprocentowane})",
                        nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerNieoprocentowane));

                    // The payment is reduced before GetWplata is called, so at that call
                    // splataDluznika.Kwota already holds the remainder; the booked amount is
                    // passed separately.
                    splataDluznika.Kwota -= (decimal)rozwazanyRekord.Kwota!;
                    context.SplaconaNaleznoscGlowna += (decimal)rozwazanyRekord.Kwota!;

                    WplataUnit wplataUnit = GetWplata(context, splataDluznika, (decimal)rozwazanyRekord.Kwota!, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplataUnit);

                    // A zeroed record is dropped by the Where filter on any later call.
                    rozwazanyRekord.Kwota = 0;
                    continue;
                }

                _logManager.Log($@"WplataBezGJ - Splata[{splataDluznika.Kwota}] nie pokryta w calosci przez oplata",
                        nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerNieoprocentowane));
                // Partial branch: the record keeps the part the payment could not cover, and the
                // whole remaining payment counts toward SplaconaNaleznoscGlowna.
                rozwazanyRekord.Kwota -= (double)splataDluznika.Kwota;
                context.SplaconaNaleznoscGlowna += splataDluznika.Kwota;

                // No unit is booked when nothing is left to pay, which is the case for every
                // record after the one that used up the payment.
                if (splataDluznika.Kwota > 0)
                {
                    WplataUnit wplataUnit = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplataUnit);
                }
                // From here on the loop keeps running, but it changes nothing.
                splataDluznika.Kwota = 0;
            }
        }
    }

    /// <summary>
    /// Pays records from context.OdsetkiOdKwoty, reading what is owed from OdsetkiRoszczenia and
    /// adding booked amounts to context.SplaconeOdsetki.
    /// </summary>
    internal class KKAutoSplataHandlerOdsetkiOdKwoty : KKSplataHandlerWithSingleTypeBase, IKKAutoSplataHandlerOdsetkiOdKwoty
    {
        public KKAutoSplataHandlerOdsetkiOdKwoty(ILogManager logManager, IKKWplataUnitGenerator wplataUnitGenerator) : base(logManager, wplataUnitGenerator)
        {
        }

        protected override ERodzajWplaty GetHandledSplataType() => ERodzajWplaty.Odsetki;

        /// <summary>
        /// Walks every record without filtering. A record whose OdsetkiRoszczenia is already 0
        /// still takes the full branch while any payment is left, so it books a unit of 0 and its
        /// Kwota is cleared. Nothing happens for a record only when the payment is not above its
        /// interest and either the payment is zero or the record has no Kwota above zero and no
        /// nonzero interest.
        /// </summary>
        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            foreach (RoszczeniaOdsetki rozwazanyRekord in context.OdsetkiOdKwoty)
            {
                //if wplata pokrywa rekord
                if (splataDluznika.Kwota > rozwazanyRekord.OdsetkiRoszczenia)
                {
                    // The comparison above uses the raw OdsetkiRoszczenia. The amount taken from
                    // the payment, added to SplaconeOdsetki and booked is the value returned by
                    // _helper.CeilingAfterPoint with 2, which is computed three times with the
                    // same arguments.
                    decimal kwotaDoWplaty = _helper.CeilingAfterPoint(rozwazanyRekord.OdsetkiRoszczenia, 2);
                    _logManager.Log($@"              ***--- Wplata przypadajaca na odsetki od kwoty ---*** ({kwotaDoWplaty})", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerNieoprocentowane));
                    splataDluznika.Kwota -= kwotaDoWplaty;
                    context.SplaconeOdsetki += _helper.CeilingAfterPoint(rozwazanyRekord.OdsetkiRoszczenia, 2);

                    _logManager.Log($@"-Sumuje odsetki zaplacone z rekordu ({context.SplaconeOdsetki})", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerNieoprocentowane));

                    WplataUnit wplataUnit = GetWplata(context, splataDluznika, _helper.CeilingAfterPoint(rozwazanyRekord.OdsetkiRoszczenia, 2), dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplataUnit);

                    // A fully paid record has both its interest and its Kwota cleared, whereas the
                    // partial branch below leaves Kwota as it is.
                    rozwazanyRekord.OdsetkiRoszczenia = 0;
                    rozwazanyRekord.Kwota = 0;

                }
                //if wplata nie pokrywa rekordu
                else if (splataDluznika.Kwota > 0 && (rozwazanyRekord.Kwota > 0 || rozwazanyRekord.OdsetkiRoszczenia != decimal.Zero))
                {
                    // Reached when the payment is positive but not above the record's interest; an
                    // exact match lands here.
                    _logManager.Log($@"WplataBezGJ - Splata[{splataDluznika.Kwota}] nie pokryta w calosci przez oplata", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerNieoprocentowane));

                    // context.KwotaOdsetek serves as a scratch value. It receives the outstanding
                    // interest, passed through TruncateDecimal with 4 and then CeilingAfterPoint
                    // with 2, minus the payment. It is then written back to the record, so after
                    // the call it holds the remainder of the last partly paid record.
                    context.KwotaOdsetek = _helper.CeilingAfterPoint(_helper.TruncateDecimal(rozwazanyRekord.OdsetkiRoszczenia, 4), 2);
                    context.KwotaOdsetek -= splataDluznika.Kwota!;
                    context.SplaconeOdsetki += splataDluznika.Kwota;

                    _logManager.Log($@"-Sumuje odsetki zaplacone z rekordu ({context.SplaconeOdsetki})", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerNieoprocentowane));

                    WplataUnit wplataUnit = GetWplata(context, splataDluznika, splataDluznika.Kwota, dlaKogoHajs, odKogoHajsNazwaRazem);
                    context.WplataUnits.Add(wplataUnit);

                    splataDluznika.Kwota = 0;
                    // The record keeps the remainder. The payment is already zero, so later
                    // records match neither branch.
                    rozwazanyRekord.OdsetkiRoszczenia = context.KwotaOdsetek;
                }
            }
        }
    }

    /// <summary>
    /// Pays creditor fee records from context.OplataWierzyciela out of their working amount
    /// KwotaTemp. It derives from KKSplataHandlerBase, not the single-type base, and declares no
    /// handled payment kind.
    /// </summary>
    internal class KKAutoSplataHandlerOplataWierzyciela : KKSplataHandlerBase, IKKAutoSplataHandlerOplataWierzyciela
    {
        /// <summary>
        /// Built in the constructor, not injected. Its answer for the payment's Ksp selects which
        /// of the two unit kinds is booked.
        /// </summary>
        private readonly KKZwrotZaliczkiPrzedKomornikaDetector _zwrotZaliczkiPrzedKomornikaDetector;

        public KKAutoSplataHandlerOplataWierzyciela(ILogManager logManager) : base(logManager)
        {
            _zwrotZaliczkiPrzedKomornikaDetector = new KKZwrotZaliczkiPrzedKomornikaDetector();
        }

        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            // Records dated after the payment are skipped and keep their KwotaTemp.
            foreach (KosztyWierzyciela rozwazanyRekord in context.OplataWierzyciela)
            {
                if (!(rozwazanyRekord.Data <= splataDluznika.Data)) continue;

                //if wplata pokrywa rekord
                if (splataDluznika.Kwota > rozwazanyRekord.KwotaTemp)
                {
                    _logManager.Log($@"              ***--- Wplata przypadajaca na Oplate_Wierzyciela ---*** ({rozwazanyRekord.KwotaTemp})", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerOplataWierzyciela));
                    // A record already at zero is passed over, but the log line above has already
                    // been written for it.
                    if (rozwazanyRekord.KwotaTemp == 0)
                        continue;
                    splataDluznika.Kwota -= rozwazanyRekord.KwotaTemp;

                    // The detector gets the payment's Ksp, flag false and the numbers 22, 23 and
                    // 24. If it answers true, a plain WplataUnit is booked under the name from
                    // GetNazwaKomornika with payer id -1. Otherwise a WplataUnitExtended is booked
                    // that carries the payment, the record, the payer's name and
                    // ID_osoba_wplacajaca.
                    if (_zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(splataDluznika.Ksp, false, 22, 23, 24))
                    {
                        // The two flags after the ledger id are whether the payment's Rodzaj is 1
                        // and whether its ID_ksiega_pieniezna is 0; the payment's Ksp and Porta
                        // follow as extra data.
                        var wplataUnit = new WplataUnit(
                            rozwazanyRekord.KwotaTemp, splataDluznika.Data,
                            _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                            dlaKogoHajs?.NazwaRazem!, -1, dlaKogoHajs?.ID_osoby,
                            ERodzajWplaty.ZwrotZaliczki_NaOplaty_Wierzycielowi_PrzezKomornika,
                            splataDluznika.Ksp?.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                            splataDluznika.ID_ksiega_pieniezna == 0, 
                            new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                        );
                        context.WplataUnits.Add(wplataUnit);
                    }
                    else
                    {
                        var wplataUnit = new WplataUnitExtended(
                            splataDluznika, rozwazanyRekord,
                            rozwazanyRekord.KwotaTemp, splataDluznika.Data,
                            odKogoHajsNazwaRazem, dlaKogoHajs?.NazwaRazem!, splataDluznika.ID_osoba_wplacajaca, dlaKogoHajs?.ID_osoby,
                            ERodzajWplaty.SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika,
                            splataDluznika.Ksp?.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                            splataDluznika.ID_ksiega_pieniezna == 0, 
                            new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                        );
                        context.WplataUnits.Add(wplataUnit);
                    }

                    // Cleared only after booking, because the unit reads its amount from
                    // KwotaTemp.
                    rozwazanyRekord.KwotaTemp = 0;
                }
                //if wplata nie pokrywa rekordu
                else
                {
                    _logManager.Log($@"WplataBezGJ - Splata[{splataDluznika.Kwota}] nie pokryta w calosci przez oplata", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerOplataWierzyciela));
                    // Example: KwotaTemp 100 and a payment of 30 leave 70 on the record and book
                    // one unit of 30. A payment of exactly 100 leaves 0 and books 100.
                    rozwazanyRekord.KwotaTemp -= splataDluznika.Kwota;

                    if (splataDluznika.Kwota > 0)
                    {
                        // The detector is asked with the same arguments as in the full branch, so
                        // both records touched by one payment get the same unit kind.
                        if (_zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(splataDluznika.Ksp, false, 22, 23, 24))
                        {
                            var wplataUnit = new WplataUnit(
                                splataDluznika.Kwota, splataDluznika.Data,
                                _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                dlaKogoHajs?.NazwaRazem!, -1, dlaKogoHajs?.ID_osoby,
                                ERodzajWplaty.ZwrotZaliczki_NaOplaty_Wierzycielowi_PrzezKomornika,
                                splataDluznika.Ksp?.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                                splataDluznika.ID_ksiega_pieniezna == 0, 
                                new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                            );
                            context.WplataUnits.Add(wplataUnit);
                        }
                        else
                        {
                            var wplataUnit = new WplataUnitExtended(
                                splataDluznika, rozwazanyRekord,
                                splataDluznika.Kwota, splataDluznika.Data,
                                odKogoHajsNazwaRazem, dlaKogoHajs?.NazwaRazem!, splataDluznika.ID_osoba_wplacajaca, dlaKogoHajs?.ID_osoby,
                                ERodzajWplaty.SplataZaliczki_Wierzyciela_NaOplatyStala_PrzezDluznika,
                                splataDluznika.Ksp?.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                                splataDluznika.ID_ksiega_pieniezna == 0, 
                                new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                            );
                            context.WplataUnits.Add(wplataUnit);
                        }
                    }

                    // Any later dated records come through this branch with a zero payment and
                    // stay unchanged.
                    splataDluznika.Kwota = 0;
                }
            }
        }
    }

    /// <summary>
    /// Pays court fee records from context.OplatySadu the same way the creditor fee handler pays
    /// its records. The differences are: detector arguments true, 25 and 28; the court fee unit
    /// kinds; an empty string in place of a null recipient name; and the payment's own
    /// ID_ksiega_pieniezna instead of Ksp?.ID_ksiega_pieniezna.
    /// </summary>
    internal class KKAutoSplataHandlerOplatySadu : KKSplataHandlerBase, IKKAutoSplataHandlerOplatySadu
    {
        private readonly KKZwrotZaliczkiPrzedKomornikaDetector _zwrotZaliczkiPrzedKomornikaDetector;

        public KKAutoSplataHandlerOplatySadu(ILogManager logManager) : base(logManager)
        {
            _zwrotZaliczkiPrzedKomornikaDetector = new KKZwrotZaliczkiPrzedKomornikaDetector();
        }

        /// <summary>
        /// Answers false: the money booked by this handler does not go to the creditor.
        /// </summary>
        public override bool IsOdbiorcaPieniedzyWierzyciel() => false;

        protected override void HandleSplataINTERNAL(KKSwiadczeniaContext context, SplataRoszczenia splataDluznika, KKOsoba dlaKogoHajs, string odKogoHajsNazwaRazem)
        {
            // The date filter runs once, up front, and keeps the records dated on or before the
            // payment, the same set the creditor fee handler keeps with its in-loop check.
            KosztyWierzyciela[] rozwazaneRekordySad = context.OplatySadu.Where(x => x.Data <= splataDluznika.Data).ToArray();
            foreach (KosztyWierzyciela rozwazanyRekord in rozwazaneRekordySad)
            {
                //if wplata pokrywa rekord
                if (splataDluznika.Kwota > rozwazanyRekord.KwotaTemp)
                {
                    _logManager.Log($@"              ***--- Wplata przypadajaca na Oplaty Sadu ---*** ({rozwazanyRekord.KwotaTemp})", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerOplataWierzyciela));
                    // A zero record is skipped even though the payment exceeds it.
                    if (rozwazanyRekord.KwotaTemp == 0)
                        continue;
                    splataDluznika.Kwota -= rozwazanyRekord.KwotaTemp;

                    // A true answer books a ZwrotZaliczki_NaOplate_Sadowi_PrzezKomornika unit
                    // under the name from GetNazwaKomornika with payer id -1. A false answer books
                    // a WplataUnitExtended of kind
                    // SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika.
                    if (_zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(splataDluznika.Ksp, true, 25, 28))
                    {
                        var wplataUnit = new WplataUnit(
                            rozwazanyRekord.KwotaTemp, splataDluznika.Data,
                            _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                            dlaKogoHajs?.NazwaRazem ?? string.Empty, -1, dlaKogoHajs?.ID_osoby,
                            ERodzajWplaty.ZwrotZaliczki_NaOplate_Sadowi_PrzezKomornika,
                            splataDluznika.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                            splataDluznika.ID_ksiega_pieniezna == 0, 
                            new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                        );
                        context.WplataUnits.Add(wplataUnit);
                    }
                    else
                    {
                        var wplataUnit = new WplataUnitExtended(
                            splataDluznika, rozwazanyRekord,
                            rozwazanyRekord.KwotaTemp, splataDluznika.Data,
                            odKogoHajsNazwaRazem, dlaKogoHajs?.NazwaRazem ?? string.Empty, splataDluznika.ID_osoba_wplacajaca, dlaKogoHajs?.ID_osoby,
                            ERodzajWplaty.SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika,
                            splataDluznika.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                            splataDluznika.ID_ksiega_pieniezna == 0,
                            new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                        );
                        context.WplataUnits.Add(wplataUnit);
                    }

                    // Cleared only after booking, because the unit reads its amount from
                    // KwotaTemp.
                    rozwazanyRekord.KwotaTemp = 0;
                }
                //if wplata nie pokrywa rekordu
                else
                {
                    _logManager.Log($@"WplataBezGJ - Splata[{splataDluznika.Kwota}] nie pokryta w calosci przez oplata", nameof(HandleSplataINTERNAL), nameof(KKAutoSplataHandlerOplataWierzyciela));
                    // Example: KwotaTemp 50 and a payment of 20 leave 30 owed and book a unit of
                    // 20. With a zero payment the record stays unchanged and no unit is booked.
                    rozwazanyRekord.KwotaTemp -= splataDluznika.Kwota;

                    if (splataDluznika.Kwota > 0)
                    {
                        // Same detector arguments as the full branch above.
                        if (_zwrotZaliczkiPrzedKomornikaDetector.IsKspRecordWithZwrotZaliczkiPrzezKomornika(splataDluznika.Ksp, true, 25, 28))
                        {
                            var wplataUnit = new WplataUnit(
                                splataDluznika.Kwota, splataDluznika.Data,
                                _zwrotZaliczkiPrzedKomornikaDetector.GetNazwaKomornika(context),
                                dlaKogoHajs?.NazwaRazem ?? string.Empty, -1, dlaKogoHajs?.ID_osoby,
                                ERodzajWplaty.ZwrotZaliczki_NaOplate_Sadowi_PrzezKomornika,
                                splataDluznika.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                                splataDluznika.ID_ksiega_pieniezna == 0, 
                                new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                            );
                            context.WplataUnits.Add(wplataUnit);
                        }
                        else
                        {
                            var wplataUnit = new WplataUnitExtended(
                                splataDluznika, rozwazanyRekord,
                                splataDluznika.Kwota, splataDluznika.Data,
                                odKogoHajsNazwaRazem, dlaKogoHajs?.NazwaRazem ?? string.Empty, splataDluznika.ID_osoba_wplacajaca, dlaKogoHajs?.ID_osoby,
                                ERodzajWplaty.SplataZaliczki_Sadu_NaOplateStala_PrzezDluznika,
                                splataDluznika.ID_ksiega_pieniezna, splataDluznika.Rodzaj == 1,
                                splataDluznika.ID_ksiega_pieniezna == 0, 
                                new object[] { splataDluznika.Ksp, splataDluznika.Porta }
                            );
                            context.WplataUnits.Add(wplataUnit);
                        }
                    }

                    // Zeroing the payment ends its share of this list; remaining records pass
                    // through unchanged.
                    splataDluznika.Kwota = 0;
                }
            }
        }
    }
}
