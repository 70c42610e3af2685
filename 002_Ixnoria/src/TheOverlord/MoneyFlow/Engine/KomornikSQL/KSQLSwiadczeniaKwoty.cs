/*
 * Fills the decimal amount fields of a SwiadczenieDoWyegzekwowania in place, from claim rows
 * (KSQLRoszczenia, KSQLRoszczeniaKmp) and payment units, grouped by ERodzajWplaty or
 * ERodzajRoszczeniaKmp. ProcessKwotyNalezne writes the _N fields from a roszczenia list.
 * ProcessKwoty writes the _S fields by summing context.WplataUnits and the _Pz fields by summing
 * context.Roszczenia, then builds the three totals through the GetCalculated methods and derives
 * ceiling-rounded values from them. ProcessKwoty reads _N fields such as Naleznosci_ZUS_N and
 * Koszty_Poprzedniej_Egzekucji_N, which in this class only ProcessKwotyNalezne writes, so that
 * method should run first on the same object. For Kmp cases both methods move the main amount into
 * the alimony fields and zero the main-amount fields, so the totals count it once.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;
using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KomornikKSQL;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of objects; every result is written
    /// onto the SwiadczenieDoWyegzekwowania passed in, and each amount is also logged through
    /// ILoggable.
    /// </summary>
    class KSQLSwiadczeniaKwoty : IKSQLSwiadczeniaKwoty, ILoggable
    {

        /// <summary>
        /// Sets the _N amounts from roszczenia by TypKwoty, plus the Kmp-only amounts when
        /// typSprawy is Kmp. roszczeniaKmp is read only in the Kmp branch. In any other case the
        /// Kmp fields keep whatever values the object already held. A null roszczenia makes the
        /// LINQ Where call throw; an empty list gives 0 for every sum.
        /// </summary>
        public void ProcessKwotyNalezne(List<KSQLRoszczenia> roszczenia, List<KSQLRoszczeniaKmp> roszczeniaKmp, SwiadczenieDoWyegzekwowania swiadczenia, ETypSprawy typSprawy) {

            // Fine (Grzywna) rows go into Naleznosc_Glowna_Grzywna_N, which
            // GetCalculatedWartoscSwiadczenia_N adds next to Naleznosc_Glowna_N, so the two kinds
            // stay separate in the total.
            swiadczenia.Naleznosc_Glowna_Grzywna_N = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Grzywna);
            this.Log(string.Format("swiadczenia.Naleznosc_Glowna_Grzywna_N: {0}", swiadczenia.Naleznosc_Glowna_Grzywna_N));

            swiadczenia.Kara_Pieniezna_N                            = FilterKwotyNalezneAndPz( roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KaraPieniezna );
            this.Log(string.Format("swiadczenia.Kara_Pieniezna_N: {0}", swiadczenia.Kara_Pieniezna_N));
            swiadczenia.Koszty_Poprzedniej_Egzekucji_N              = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyPoprzedniejEgzekucji);
            this.Log(string.Format("swiadczenia.Koszty_Poprzedniej_Egzekucji_N: {0}", swiadczenia.Koszty_Poprzedniej_Egzekucji_N));
            
            // NaleznoscGlowna and Naleznosc_Glowna_N receive the same sum here, and the Kmp branch
            // below zeroes both.
            swiadczenia.NaleznoscGlowna                             = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.NaleznoscGlowna);
            swiadczenia.Naleznosc_Glowna_N                          = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.NaleznoscGlowna);
            this.Log(string.Format("swiadczenia.Naleznosc_Glowna_N: {0}", swiadczenia.Naleznosc_Glowna_N));

            swiadczenia.Koszty_Procesu_N                            = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyProcesu);
            this.Log(string.Format("swiadczenia.Koszty_Procesu_N: {0}", swiadczenia.Koszty_Procesu_N));
            swiadczenia.Koszty_Klauzuli_N                           = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyKlauzuli);
            this.Log(string.Format("swiadczenia.Koszty_Klauzuli_N: {0}", swiadczenia.Koszty_Klauzuli_N));
            swiadczenia.Zasadzone_Koszty_Adwokackie_N               = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.ZasadzoneKosztyAdwokackie);
            this.Log(string.Format("swiadczenia.Zasadzone_Koszty_Adwokackie_N: {0}", swiadczenia.Zasadzone_Koszty_Adwokackie_N));
            swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyAdwokackieWPostepowaniuEgzekucyjnym);
            this.Log(string.Format("swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N: {0}", swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_N));
            swiadczenia.Inne_Koszty_Sadowe_N                        = FilterKwotyNalezneAndPz( roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Innekoszty );
            this.Log(string.Format("swiadczenia.Inne_Koszty_Sadowe_N: {0}", swiadczenia.Inne_Koszty_Sadowe_N));
            swiadczenia.Kwota_Zabezpieczona_N                       = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KwotaZabezpieczenia);
            this.Log(string.Format("swiadczenia.Kwota_Zabezpieczona_N: {0}", swiadczenia.Kwota_Zabezpieczona_N));
            swiadczenia.Oplaty_Koszty_Postepowania_N                = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OplatyIKosztyPostepowania);
            this.Log(string.Format("swiadczenia.Oplaty_Koszty_Postepowania_N: {0}", swiadczenia.Oplaty_Koszty_Postepowania_N));

            // For overdue-interest rows both the Odsetki and the Kwota column count as interest,
            // e.g. Kwota 100 and Odsetki 2.50 give 102.50. GetCalculatedWartoscSwiadczenia_N does
            // not add this field; overdue interest reaches that total through Kwota_Odsetek_N,
            // which ProcessKwoty builds from the _Pz and _S interest.
            swiadczenia.OdsetkiZalegle_N                            = Math.Round(roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OdsetkiZalegle).Sum(x => x.Odsetki + x.Kwota), 2);
            this.Log(string.Format("swiadczenia.OdsetkiZalegle_N: {0}", swiadczenia.OdsetkiZalegle_N));

            // The court-cost total covers exactly these four kinds. The N total adds
            // Koszty_Sadowe_N rather than the parts, so a new court-cost kind must be added here
            // to count.
            swiadczenia.Koszty_Sadowe_N                             = swiadczenia.Koszty_Procesu_N + swiadczenia.Koszty_Klauzuli_N + swiadczenia.Zasadzone_Koszty_Adwokackie_N + swiadczenia.Inne_Koszty_Sadowe_N;
            this.Log(string.Format("swiadczenia.Koszty_Sadowe_N: {0}", swiadczenia.Koszty_Sadowe_N));

            // Kmp cases get the ZUS, UWW, alimony, Nfal, Regres and Wyprawka amounts. Each
            // combines the KSQLRoszczeniaKmp rows of one kind with roszczenia rows of the matching
            // payment type.
            bool isKmp = (typSprawy == ETypSprawy.Kmp);
            if (isKmp) {
                // Sums the Kmp ZUS rows and the SplataZUS roszczenia rows, then rounds once to 2
                // decimals: 300.004 + 200.004 gives 500.008 and then 500.01.
                swiadczenia.Naleznosci_ZUS_N = Math.Round(roszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.ZUS).Sum(x => x.Kwota) + roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.SplataZUS).Sum(x => x.Kwota), 2);
                swiadczenia.Naleznosc_UWW_N = Math.Round(roszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.UWW).Sum(x => x.Kwota) + roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.SplataUWW).Sum(x => x.Kwota), 2);
                // Folds the main amount into alimony before the two lines below zero it. For
                // example, Naleznosc_Glowna_N 1000 plus ordinary alimony rows of 250 gives 1250,
                // while the main amount becomes 0.
                swiadczenia.Naleznosc_Alimenty_N = Math.Round(swiadczenia.Naleznosc_Glowna_N + roszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.AlimentyZwykle).Sum(x => x.Kwota), 2);
                swiadczenia.Naleznosc_Nfal_N = Math.Round(roszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.FAL).Sum(x => x.Kwota) + roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.SplataNfal).Sum(x => x.Kwota), 2);
                swiadczenia.Regres_N = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Regres);
                swiadczenia.Wyprawka_N = FilterKwotyNalezneAndPz(roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Wyprawka);

                // Zeroing after the alimony line matters: GetCalculatedWartoscSwiadczenia_N adds
                // both Naleznosc_Glowna_N and Naleznosc_Alimenty_N, so leaving the main amount set
                // would count it twice.
                swiadczenia.NaleznoscGlowna = 0;
                swiadczenia.Naleznosc_Glowna_N = 0;
            }

        }

        /// <summary>
        /// Works in stages: paid (_S) sums from context.WplataUnits, then remaining (_Pz) sums from
        /// context.Roszczenia, then advance repayments, then Kmp overrides, then totals and derived
        /// values. The totals must come after the Kmp block, because that block zeroes and
        /// recomputes fields they read. context.WplataUnits must not be null: the first sum below
        /// reads it.
        /// </summary>
        public void ProcessKwoty(SwiadczenieDoWyegzekwowania swiadczenia, KSQLSwiadczeniaContext context) {

            // suma wplat

            swiadczenia.Inne_Koszty_Sadowe_S                            = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Innekoszty);  
            this.Log(string.Format("swiadczenia.Inne_Koszty_Sadowe_N: {0}", swiadczenia.Inne_Koszty_Sadowe_S));          
            swiadczenia.Inne_Koszty_Sadowe_S                            = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Innekoszty); 
            this.Log(string.Format("swiadczenia.Inne_Koszty_Sadowe_S: {0}", swiadczenia.Inne_Koszty_Sadowe_S));          
            swiadczenia.Koszty_Klauzuli_S                               = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyKlauzuli); 
            this.Log(string.Format("swiadczenia.Koszty_Klauzuli_S: {0}", swiadczenia.Koszty_Klauzuli_S));
            swiadczenia.Koszty_Poprzedniej_Egzekucji_S                  = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyPoprzedniejEgzekucji);
            this.Log(string.Format("swiadczenia.Koszty_Poprzedniej_Egzekucji_S: {0}", swiadczenia.Koszty_Poprzedniej_Egzekucji_S));
            swiadczenia.Koszty_Procesu_S                                = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyProcesu);
            this.Log(string.Format("swiadczenia.Koszty_Procesu_S: {0}", swiadczenia.Koszty_Procesu_S));
            swiadczenia.Naleznosc_Glowna_S                              = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.NaleznoscGlowna);
            this.Log(string.Format("swiadczenia.Naleznosc_Glowna_S: {0}", swiadczenia.Naleznosc_Glowna_S));
            swiadczenia.Zasadzone_Koszty_Adwokackie_S                   = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.ZasadzoneKosztyAdwokackie);
            this.Log(string.Format("swiadczenia.Zasadzone_Koszty_Adwokackie_S: {0}", swiadczenia.Zasadzone_Koszty_Adwokackie_S));
            swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyAdwokackieWPostepowaniuEgzekucyjnym);
            this.Log(string.Format("swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S: {0}", swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_S));
            swiadczenia.OdsetkiZalegle_S                                = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OdsetkiZalegle);
            this.Log(string.Format("swiadczenia.OdsetkiZalegle_S: {0}", swiadczenia.OdsetkiZalegle_S));
            // Paid fines are stored as Grzywna_S, while the owed counterpart from
            // ProcessKwotyNalezne is Naleznosc_Glowna_Grzywna_N.
            swiadczenia.Grzywna_S                                       = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Grzywna);
            this.Log(string.Format("swiadczenia.Grzywna_S: {0}", swiadczenia.Grzywna_S));
            
            swiadczenia.Kara_Pieniezna_S                                = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KaraPieniezna);
            this.Log(string.Format("swiadczenia.Kara_Pieniezna_S: {0}", swiadczenia.Kara_Pieniezna_S));
            swiadczenia.Kwota_Zabezpieczona_S                           = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KwotaZabezpieczenia);
            this.Log(string.Format("swiadczenia.Kwota_Zabezpieczona_S: {0}", swiadczenia.Kwota_Zabezpieczona_S));
            swiadczenia.Oplaty_Koszty_Postepowania_S                    = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OplatyIKosztyPostepowania);
            this.Log(string.Format("swiadczenia.Oplaty_Koszty_Postepowania_S: {0}", swiadczenia.Oplaty_Koszty_Postepowania_S));
            // Same four-part court-cost rule as the _N total, applied to the paid amounts.
            swiadczenia.Koszty_Sadowe_S                                 = swiadczenia.Koszty_Procesu_S + swiadczenia.Koszty_Klauzuli_S + swiadczenia.Zasadzone_Koszty_Adwokackie_S + swiadczenia.Inne_Koszty_Sadowe_S;
            this.Log(string.Format("swiadczenia.Koszty_Sadowe_S: {0}", swiadczenia.Koszty_Sadowe_S));
            // The paid interest total includes paid overdue interest, e.g. Odsetki payments 40
            // plus OdsetkiZalegle payments 10 give 50.
            swiadczenia.Kwota_Odsetek_S                                 = FilterKwotySplacone(context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Odsetki) + swiadczenia.OdsetkiZalegle_S;
            this.Log(string.Format("swiadczenia.Kwota_Odsetek_S: {0}", swiadczenia.Kwota_Odsetek_S));
            
            // From here the _Pz fields use the same TypKwoty filter and 2-decimal rounding as the
            // _N fields, but read context.Roszczenia.
            swiadczenia.Inne_Koszty_Sadowe_Pz                           = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Innekoszty);
            this.Log(string.Format("swiadczenia.Inne_Koszty_Sadowe_Pz: {0}", swiadczenia.Inne_Koszty_Sadowe_Pz));
            swiadczenia.Koszty_Klauzuli_Pz                              = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyKlauzuli);
            this.Log(string.Format("swiadczenia.Koszty_Klauzuli_Pz: {0}", swiadczenia.Koszty_Klauzuli_Pz));
            swiadczenia.Koszty_Poprzedniej_Egzekucji_Pz                 = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyPoprzedniejEgzekucji);
            this.Log(string.Format("swiadczenia.Koszty_Poprzedniej_Egzekucji_Pz: {0}", swiadczenia.Koszty_Poprzedniej_Egzekucji_Pz));
            swiadczenia.Koszty_Procesu_Pz                               = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyProcesu);
            this.Log(string.Format("swiadczenia.Koszty_Procesu_Pz: {0}", swiadczenia.Koszty_Procesu_Pz));
            swiadczenia.Naleznosc_Glowna_Pz                             = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.NaleznoscGlowna);
            this.Log(string.Format("swiadczenia.Naleznosc_Glowna_Pz: {0}", swiadczenia.Naleznosc_Glowna_Pz));
            swiadczenia.Zasadzone_Koszty_Adwokackie_Pz                  = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.ZasadzoneKosztyAdwokackie);
            this.Log(string.Format("swiadczenia.Zasadzone_Koszty_Adwokackie_Pz: {0}", swiadczenia.Zasadzone_Koszty_Adwokackie_Pz));
            swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KosztyAdwokackieWPostepowaniuEgzekucyjnym);
            this.Log(string.Format("swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz: {0}", swiadczenia.Koszty_Adwokackie_W_Postepowaniu_Egzekucyjnym_Pz));
            swiadczenia.Grzywna_Pz                                      = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Grzywna);
            this.Log(string.Format("swiadczenia.Grzywna_Pz: {0}", swiadczenia.Grzywna_Pz));
            
            swiadczenia.Kwota_Zabezpieczona_PZ                          = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KwotaZabezpieczenia);
            this.Log(string.Format("swiadczenia.Kwota_Zabezpieczona_PZ: {0}", swiadczenia.Kwota_Zabezpieczona_PZ));
            swiadczenia.Kara_Pieniezna_Pz                               = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.KaraPieniezna);
            this.Log(string.Format("swiadczenia.Kara_Pieniezna_Pz: {0}", swiadczenia.Kara_Pieniezna_Pz));
            swiadczenia.Oplaty_Koszty_Postepowania_Pz                   = FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OplatyIKosztyPostepowania);
            this.Log(string.Format("swiadczenia.Oplaty_Koszty_Postepowania_Pz: {0}", swiadczenia.Oplaty_Koszty_Postepowania_Pz));
            // As for OdsetkiZalegle_N, both the Kwota and the Odsetki of overdue-interest rows
            // count as interest.
            swiadczenia.OdsetkiZalegle_Pz                               = Math.Round(context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OdsetkiZalegle).Sum(x => x.Odsetki + x.Kwota), 2);
            this.Log(string.Format("swiadczenia.OdsetkiZalegle_Pz: {0}", swiadczenia.OdsetkiZalegle_Pz));
            // Rounds each non-overdue row's Odsetki before summing, so rows of 1.004 and 2.004
            // give 1.00 + 2.00 = 3.00, not the 3.01 that rounding the 3.008 sum would give.
            // Overdue-interest rows are left out of that sum because OdsetkiZalegle_Pz already
            // holds them.
            swiadczenia.Kwota_Odsetek_Pz                                = Math.Round(context.Roszczenia.Where(x => x.TypKwoty != (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OdsetkiZalegle).Sum(x => Math.Round(x.Odsetki, 2)) + swiadczenia.OdsetkiZalegle_Pz, 2);
            this.Log(string.Format("swiadczenia.Kwota_Odsetek_Pz: {0}", swiadczenia.Kwota_Odsetek_Pz));
            swiadczenia.Koszty_Sadowe_Pz                                = swiadczenia.Koszty_Procesu_Pz + swiadczenia.Koszty_Klauzuli_Pz + swiadczenia.Zasadzone_Koszty_Adwokackie_Pz + swiadczenia.Inne_Koszty_Sadowe_Pz;
            this.Log(string.Format("swiadczenia.Koszty_Sadowe_Pz: {0}", swiadczenia.Koszty_Sadowe_Pz));
            
            // With no advances, both Splata_Zaliczki fields keep their previous values instead of
            // being set to 0.
            if((context.Zaliczki != null)) {

                swiadczenia.Splata_Zaliczki_Na_Oplaty_Stale             = Math.Round(context.Zaliczki.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OplatyIKosztyPostepowania).Sum(x => x.Kwota), 2);
                this.Log(string.Format("swiadczenia.Splata_Zaliczki_Na_Oplaty_Stale: {0}", swiadczenia.Splata_Zaliczki_Na_Oplaty_Stale));
                swiadczenia.Splata_Zaliczki_Na_Wydatki                  = Math.Round(context.Zaliczki.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Wydatki).Sum(x => x.Kwota), 2);
                this.Log(string.Format("swiadczenia.Splata_Zaliczki_Na_Wydatki: {0}", swiadczenia.Splata_Zaliczki_Na_Wydatki));
            }

            // Shares the context's collection rather than building a new one; the logging at the
            // end reads it back through swiadczenia.
            swiadczenia.WplataUnits = context.WplataUnits;

            // Kmp cases replace this with a sum over the Kmp rows further down.
            swiadczenia.Dalsze_Odsetki_Dzienne = Math.Round(context.DalszeOdsetkiDzienne, 2);

            // Computed before the Kmp block so that it uses the ordinary interest; Kmp cases zero
            // it again below.
            swiadczenia.Kwota_Odsetek_N = swiadczenia.Kwota_Odsetek_Pz + swiadczenia.Kwota_Odsetek_S;
            this.Log(string.Format("swiadczenia.Kwota_Odsetek_N: {0}", swiadczenia.Kwota_Odsetek_N));

            // Reads the case type from context.InputData, not from a parameter as
            // ProcessKwotyNalezne does.
            if (context.InputData.TypSprawy == global::Ixnoria.Common.Shared.Abstractions.Enums.ETypSprawy.Kmp) {
                // Zeroed so that the += further down leaves Kwota_Odsetek_Pz holding only the Kmp
                // interest parts.
                swiadczenia.Kwota_Odsetek_Pz = 0;

                // Uses FilterKwotyNalezneAndPz, which rounds the SplataZUS part on its own before
                // the outer rounding.
                swiadczenia.Naleznosci_ZUS_Pz = Math.Round(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.ZUS).Sum(x => x.Kwota) + FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.SplataZUS), 2);
                swiadczenia.Naleznosc_UWW_Pz  = Math.Round(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.UWW).Sum(x => x.Kwota) + FilterKwotyNalezneAndPz(context.Roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.SplataUWW), 2);
                // Counts only FAL rows whose payment date, after Trim(EDateTimeTrim.Months), is
                // not later than DataPracy trimmed the same way. It then subtracts the FAL
                // overpayment and adds SplataNfal amounts: due rows of 600, overpayment 100 and
                // SplataNfal 50 give 550.
                swiadczenia.Naleznosc_Nfal_Pz = Math.Round(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.FAL && x.TerminPlatnosciRaty.Trim(EDateTimeTrim.Months) <= context.DataPracy.Trim(EDateTimeTrim.Months)).Sum(x => x.Kwota) - context.KwotaNadplatyFal + context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.SplataNfal).Sum(x => x.Kwota), 2);

                // Alimony remaining = main amount remaining + ordinary-alimony rows − alimony
                // overpayment. For example, 500 + 300 − 50 gives 750. Naleznosc_Glowna_Pz is
                // zeroed further down so the Pz total counts it only here.
                swiadczenia.Naleznosc_Alimenty_Pz = Math.Round(swiadczenia.Naleznosc_Glowna_Pz + context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.AlimentyZwykle).Sum(x => x.Kwota) - context.KwotaNadplatyAlimentyZwykle, 2);
                // Alimony interest combines the Odsetki of the Kmp ordinary-alimony rows and of
                // the OdsetkiAlimenty roszczenia rows; each part is rounded on its own.
                swiadczenia.Odsetki_Alimenty_Pz = Math.Round(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.AlimentyZwykle).Sum(x => x.Odsetki), 2);
                swiadczenia.Odsetki_Alimenty_Pz += Math.Round(context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.OdsetkiAlimenty).Sum(x => x.Odsetki), 2);

                // Nfal interest stays in Odsetki_Nfal_Pz and is not added to Kwota_Odsetek_Pz.
                // GetCalculatedWartoscSwiadczenia_Pz adds Odsetki_Nfal_Pz on its own, so this
                // interest is counted once.
                swiadczenia.Odsetki_Nfal_Pz = Math.Round(context.RoszczeniaKmp.Where(x => x.RodzajRoszczeniaKmp == Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Enum.ERodzajRoszczeniaKmp.FAL).Sum(x => x.Odsetki), 2);
                swiadczenia.Odsetki_Nfal_Pz += Math.Round(context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.SplataNfal).Sum(x => x.Odsetki), 2);

                // Same result as FilterKwotyNalezneAndPz for Regres and Wyprawka, written out
                // inline.
                swiadczenia.Regres_Pz = Math.Round(context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Regres).Sum(x => x.Kwota), 2);
                swiadczenia.Wyprawka_Pz = Math.Round(context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Wyprawka).Sum(x => x.Kwota), 2);

                // The interest on Wyprawka and Regres rows has no field of its own and reaches the
                // totals only through Kwota_Odsetek_Pz.
                var swOdsetkiWyprawka = Math.Round(context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Wyprawka).Sum(x => x.Odsetki), 2);
                var swOdsetkiRegres = Math.Round(context.Roszczenia.Where(x => x.TypKwoty == (int)global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty.Regres).Sum(x => x.Odsetki), 2);

                // With Kwota_Odsetek_Pz zeroed above, alimony interest 12.30 + overdue 5.00 +
                // Wyprawka 0 + Regres 1.20 leaves it at 18.50.
                swiadczenia.Kwota_Odsetek_Pz += Math.Round(swiadczenia.Odsetki_Alimenty_Pz + swiadczenia.OdsetkiZalegle_Pz + swOdsetkiWyprawka + swOdsetkiRegres, 2);
                // Only Kmp rows with a positive Kwota contribute daily interest; zero or negative
                // rows are skipped.
                swiadczenia.Dalsze_Odsetki_Dzienne = Math.Round(context.RoszczeniaKmp.Where(x => x.Kwota > 0).Sum(x => x.DalszeOdsetkiDzienne), 2);

                // naleznosci glowne

                swiadczenia.Naleznosc_Glowna_S = 0;
                // Main-amount paid and remaining are zeroed because the alimony fields already
                // carry the main amount in Kmp cases.
                swiadczenia.Naleznosc_Glowna_Pz = 0;

                // Zeroes the paid and N interest set above, so in Kmp cases the S and N totals
                // carry no Kwota_Odsetek part.
                swiadczenia.Kwota_Odsetek_S = 0;
                swiadczenia.Kwota_Odsetek_N = 0;

                // Kmp
                swiadczenia.Ilosc_Rat = context.Ilosc_Rat;
                // Installment data is copied from the context; only the money values are rounded
                // to 2 decimals.
                swiadczenia.Kwota_Raty_Biezacej = Math.Round(context.Kwota_Raty_Biezacej, 2);
                swiadczenia.Data_Platosci_Raty = context.Data_Platosci_Raty;

                swiadczenia.Wartosc_Egzekwowanego_Swiadczenia = Math.Round(context.Wartosc_Egzekwowanego_Swiadczenia, 2);
            }

            // The three totals must be built after every field above is final, including the Kmp
            // zeroing.
            swiadczenia.Wartosc_swiadczenia_S = GetCalculatedWartoscSwiadczenia_S(swiadczenia);
            swiadczenia.Wartosc_swiadczenia_N_aka_Stan_sprawy = GetCalculatedWartoscSwiadczenia_N(swiadczenia);
            swiadczenia.Wartosc_swiadczenia_Pz = GetCalculatedWartoscSwiadczenia_Pz(swiadczenia);

            // Rounds up to one decimal after removing previous-enforcement costs: 1234.51 times 10
            // is 12345.1, its ceiling is 12346, and divided by 10 that is 1234.6. A negative
            // difference rounds toward zero, e.g. -5.55 becomes -5.5.
            swiadczenia.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz = Math.Ceiling((swiadczenia.Wartosc_swiadczenia_Pz - swiadczenia.Koszty_Poprzedniej_Egzekucji_Pz) * 10) / 10;

            // The paid variant rounds up to a whole unit instead: 1234.01 becomes 1235.
            swiadczenia.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_s = Math.Ceiling(swiadczenia.Wartosc_swiadczenia_S - swiadczenia.Koszty_Poprzedniej_Egzekucji_S);

            swiadczenia.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n = Math.Ceiling((swiadczenia.Wartosc_swiadczenia_N_aka_Stan_sprawy - swiadczenia.Koszty_Poprzedniej_Egzekucji_N) * 10) / 10;

            // The UKK variants round up to whole units, where the UOKSIE N and Pz values above
            // keep one decimal.
            swiadczenia.UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_n = Math.Ceiling(swiadczenia.Wartosc_swiadczenia_N_aka_Stan_sprawy - swiadczenia.Koszty_Poprzedniej_Egzekucji_N);
            swiadczenia.UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz = Math.Ceiling(swiadczenia.Wartosc_swiadczenia_Pz - swiadczenia.Koszty_Poprzedniej_Egzekucji_Pz);
            swiadczenia.Data = context.DataPracy;

            // Writes every payment unit between BEGIN and END markers, and writes nothing when the
            // list is empty.
            if (swiadczenia.WplataUnits.Count() > 0) {
                // logowanie
                this.Log("SWIADCZENIA WPLATY: BEGIN");
                foreach(var wplata in swiadczenia.WplataUnits) {
                   this.Log(wplata.ToString());
                }
                this.Log("SWIADCZENIA WPLATY: END");
            }
        }

        /// <summary>
        /// Sums Kwota over rows whose integer TypKwoty equals the enum value, then rounds to 2
        /// decimals using the default decimal rounding (midpoint to even). No matching rows gives
        /// 0.
        /// </summary>
        private decimal FilterKwotyNalezneAndPz(List<KSQLRoszczenia> roszczenia, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty rodzajWplaty) {
            return Math.Round(roszczenia.Where(x => x.TypKwoty == (int)rodzajWplaty).Sum(x => x.Kwota), 2);
        }

        /// <summary>
        /// Matches on the RodzajWplaty enum directly and returns the sum unrounded, unlike
        /// FilterKwotyNalezneAndPz.
        /// </summary>
        private decimal FilterKwotySplacone(KSQLSwiadczeniaContext context, global::Ixnoria.Common.Shared.Abstractions.TheOverlord.Enums.ERodzajWplaty rodzajWplaty) {
            return context.WplataUnits.Where(wplata => wplata.RodzajWplaty == rodzajWplaty).Sum(wplata => wplata.Kwota);
        }

        /// <summary>
        /// Sums the paid fields. For ZUS, UWW and Nfal it uses the N amount minus the Pz amount, so
        /// the paid part is what was owed less what remains: ZUS_N 1000 and ZUS_Pz 400 add 600.
        /// Fields are read as they stand, with no rounding.
        /// </summary>
        public decimal GetCalculatedWartoscSwiadczenia_S(SwiadczenieDoWyegzekwowania swiadczenia) {
            var result =    swiadczenia.Naleznosc_Glowna_S + swiadczenia.Kwota_Odsetek_S + swiadczenia.Koszty_Sadowe_S + swiadczenia.Grzywna_S + swiadczenia.Kara_Pieniezna_S + swiadczenia.Oplaty_Koszty_Postepowania_S
                                        + swiadczenia.Naleznosci_ZUS_N - swiadczenia.Naleznosci_ZUS_Pz + swiadczenia.Naleznosc_UWW_N - swiadczenia.Naleznosc_UWW_Pz + swiadczenia.Naleznosc_Alimenty_S
                                        + swiadczenia.Naleznosc_Nfal_N - swiadczenia.Naleznosc_Nfal_Pz + swiadczenia.Regres_S + swiadczenia.Wyprawka_S + swiadczenia.Odsetki_Nfal_S
                                        + swiadczenia.Koszty_Poprzedniej_Egzekucji_S;
            return result;
        }

        /// <summary>
        /// Adds the N field of every kind, including Regres, Wyprawka and previous-enforcement
        /// costs; court costs enter only as the Koszty_Sadowe_N total.
        /// </summary>
        public decimal GetCalculatedWartoscSwiadczenia_N(SwiadczenieDoWyegzekwowania swiadczenia) {
            var result =    swiadczenia.Naleznosc_Glowna_N + swiadczenia.Kwota_Odsetek_N + swiadczenia.Koszty_Sadowe_N + swiadczenia.Naleznosc_Glowna_Grzywna_N + swiadczenia.Kara_Pieniezna_N + swiadczenia.Oplaty_Koszty_Postepowania_N
                                        + swiadczenia.Naleznosci_ZUS_N + swiadczenia.Naleznosc_UWW_N + swiadczenia.Naleznosc_Alimenty_N + swiadczenia.Naleznosc_Nfal_N + swiadczenia.Regres_N + swiadczenia.Wyprawka_N + swiadczenia.Odsetki_Nfal_N
                                        + swiadczenia.Koszty_Poprzedniej_Egzekucji_N;
            return result;
        }

        /// <summary>
        /// Mirror of the N total over the _Pz fields. In Kmp cases the main amount is already zero
        /// and sits inside Naleznosc_Alimenty_Pz.
        /// </summary>
        public decimal GetCalculatedWartoscSwiadczenia_Pz(SwiadczenieDoWyegzekwowania swiadczenia) {
            var result =    swiadczenia.Naleznosc_Glowna_Pz + swiadczenia.Kwota_Odsetek_Pz + swiadczenia.Koszty_Sadowe_Pz + swiadczenia.Grzywna_Pz + swiadczenia.Kara_Pieniezna_Pz + swiadczenia.Oplaty_Koszty_Postepowania_Pz
                                        + swiadczenia.Naleznosci_ZUS_Pz + swiadczenia.Naleznosc_UWW_Pz + swiadczenia.Naleznosc_Alimenty_Pz + swiadczenia.Naleznosc_Nfal_Pz + swiadczenia.Regres_Pz + swiadczenia.Wyprawka_Pz + swiadczenia.Odsetki_Nfal_Pz
                                        + swiadczenia.Koszty_Poprzedniej_Egzekucji_Pz;
            return result;
        }
    }
}
