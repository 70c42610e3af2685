/*
 * Computes enforcement-fee amounts for a case from an average monthly wage and the cost entries
 * already recorded on the case. CalculateUoksie derives bounds from the wage, takes 8% and 15% of
 * a recalculated benefit value and clamps each figure between its bounds. It then writes the
 * clamped figures and their totals into settable properties. CalculateUkk chooses a 200 or 300
 * minimum from the recorded amounts and the enforcement methods that have amounts, applies a 50000
 * ceiling, and writes two UKK results. Both methods return nothing and exit at once while the wage
 * property is null, so callers set the wage first and read the result properties afterwards.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;
using System.Linq;

namespace Ixnoria.Overlord.Abstractions.AdditionalData
{
    /// <summary>
    /// Inputs (the wage and, where it applies, the KMP amount) are set through properties before a
    /// calculation runs. The calculation methods then overwrite their result properties. The
    /// wage-derived bounds are recomputed on every read and never stored.
    /// </summary>
    public class OplatyStosunkoweWithCalculator : IOplatyStosunkowe, ILoggable
    {
        // Uwaga - MIESIECZNE MINIMALNE OGRANICZENIE

        // 49.1.1.dłużnik 1/10 płacy miesięcznej ---> Wynagrodzenie za pracę (przeciętne z reguły obowiązującej w miejscu zamieszkania (GÓRNE OGRANICZENIE DLA TEGO MIESIĘCZNEGO))
        // 49.1.2.dłużnik 1/20 płacy miesięcznej ---> Wynagrodzenie za pracę (przeciętne z reguły obowiązującej w miejscu zamieszkania) - 2 cyfry po przecinku
        // 49.1.5.dłużnik 10x płaca miesięczna
        // 49.1.P.comp.dodatek wcześniejszych 30x płacy miesięcznej
        // 49.1.6.dłużnik maksymalnie 10% (KM/GKM/KMS: art. 824 kpc) ---> 8% emerytury
        // 49.1.7.dłużnik maksymalnie 15% (KMP: art. 130^1 § pkt 3 Prawo upadłościowe) ---> 15% emerytury
        private static readonly decimal MULTIPLIER_1_OF_10 = 0.1m;
        /// <summary>
        /// One twentieth of the wage: a wage of 5000 gives 250, the lower bound for the 8% figure
        /// when no 49.1.15 amount is recorded.
        /// </summary>
        private static readonly decimal MULTIPLIER_1_OF_20 = 0.05m;
        /// <summary>
        /// Ten times the wage is the upper bound for the 8% figure. The 30x value below is the
        /// upper bound for the 15% figure, and for the 8% figure too once a 49.1.15 amount exists.
        /// </summary>
        private static readonly decimal MULTIPLIER_10_X = 10M;
        private static readonly decimal MULTIPLIER_30_X = 30M;
        /// <summary>
        /// The 15% and 8% rates are applied to the recalculated benefit value in CalculateUoksie,
        /// and the results are rounded to two places.
        /// </summary>
        private static readonly decimal MULTIPLIER_15_Percent = 0.15m;
        private static readonly decimal MULTIPLIER_8_Percent = 0.08m;
        /// <summary>
        /// Only CalculateUkk uses this rate, applying it to the UKK base value read directly from
        /// the case's money-flow data.
        /// </summary>
        private static readonly decimal MULTIPLIER_10_Percent = 0.10m;

        // UKK!

        // 28.2. dłużnik 200 zł kwotowo OŚ
        // 28.3. dłużnik 300 zł kwotowo OŚ
        // 28.5.Maksymalne ograniczenie UKK 50.000 zł - maksymalna suma łącznie komornik + wierzyciel <art. 25. ust 2>
        // 29.4.dłużnik Maksymalne ograniczenie UKK 50.000 zł - maksymalna suma łącznie komornik + wierzyciel <art. 29.ust 4>
        // 29.1.dłużnik 10 olej PZ <art. 824>
        // 29.1.dłużnik 10 olej PZ <art. 826.§2. + 826 §3 umorzenie na wniosek wierzyciela>
        // 29.1.wierzyciel 5 olej PZ <art. 824>
        // 29.1.wierzyciel 5 olej PZ <art. 826.§2 + 826 §3 umorzenie na wniosek wierzyciela>
        // 29.3.dłużnik 5 olej PZ <art. 824>
        // 29.3.dłużnik 5 olej PZ <art. 826.§2 + 826 §3 umorzenie na wniosek wierzyciela>
        private static readonly decimal OE_UKK_28_2_MINI_200 = 200;
        /// <summary>
        /// CalculateUkk picks 200, 300 or neither as its minimum, and that choice decides which
        /// branch sets the KM/GKM/KMS result.
        /// </summary>
        private static readonly decimal OE_UKK_28_3_MINI_300 = 300;
        /// <summary>
        /// CalculateUkk uses the 50000 ceiling twice: once to switch on the capped KM/GKM/KMS
        /// result, and once to cap the final UKK figure.
        /// </summary>
        private static readonly decimal OE_UKK_25_zd_2_MAKS_50000 = 50000;

        /// <summary>
        /// Result of CalculateUoksie for the 8% figure after clamping; it stays null until that
        /// method gets past its wage check.
        /// </summary>
        private decimal? _uoksie_49_1_8_dluznik_pismo_n;
        public decimal? Oe_UOKSIE_49_1_8_dluznik_pismo_n
        {
            get
            {
                return _uoksie_49_1_8_dluznik_pismo_n;
            }

            set
            {
                _uoksie_49_1_8_dluznik_pismo_n = value;
            }
        }
        /// <summary>
        /// Same as the 8% result, but for the 15% figure, which always uses the 30x and 1/10
        /// bounds.
        /// </summary>
        private decimal? _uoksie_49_1_15_dluznik_pismo_n;
        public decimal? Oe_UOKSIE_49_1_15_dluznik_pismo_n
        {
            get
            {
                return _uoksie_49_1_15_dluznik_pismo_n;
            }

            set
            {
                _uoksie_49_1_15_dluznik_pismo_n = value;
            }
        }

        /// <summary>
        /// Input average monthly wage. While it is null, both calculation methods return at once
        /// and every derived bound below is null.
        /// </summary>
        private decimal? _przecietneWynagrodzenieMscGus;
        public decimal? Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS
        {
            get
            {
                return _przecietneWynagrodzenieMscGus;
            }

            set
            {
                _przecietneWynagrodzenieMscGus = value;
            }
        }

        /// <summary>
        /// Derived on each read, and a null wage makes the product null. With a wage of 5000 the
        /// four bounds are 500 (1/10), 250 (1/20), 50000 (10x) and 150000 (30x).
        /// </summary>
        public decimal? Oe_UOKSIE_49_1_MINI_1of10_Przecietne_Wynagrodzenie_MSC_GUS
        {
            get
            {
                return Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS * MULTIPLIER_1_OF_10;
            }
        }
        public decimal? Oe_UOKSIE_49_1_MINI_1of20_Przecietne_Wynagrodzenie_MSC_GUS
        {
            get
            {
                return Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS * MULTIPLIER_1_OF_20;
            }
        }
        public decimal? Oe_UOKSIE_49_1_MAKS_10X_Przecietne_Wynagrodzenie_MSC_GUS
        {
            get
            {
                return Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS * MULTIPLIER_10_X;
            }
        }
        public decimal? Oe_UOKSIE_49_1_MAKS_30X_Przecietne_Wynagrodzenie_MSC_GUS
        {
            get
            {
                return Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS * MULTIPLIER_30_X;
            }
        }

        /// <summary>
        /// Total for the 8% figure: equal to the 8% result for KMP cases, otherwise that result
        /// plus the 49.2 amount.
        /// </summary>
        private decimal? _uoksie_stosunkowa_8_procent_pismo_n;
        public decimal? Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n
        {
            get
            {
                return _uoksie_stosunkowa_8_procent_pismo_n;
            }

            set
            {
                _uoksie_stosunkowa_8_procent_pismo_n = value;
            }
        }
        /// <summary>
        /// Total for the 15% figure, built the same way as the 8% total.
        /// </summary>
        private decimal? _uoksie_stosunkowa_15_procent_pismo_n;
        public decimal? Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n
        {
            get
            {
                return _uoksie_stosunkowa_15_procent_pismo_n;
            }

            set
            {
                _uoksie_stosunkowa_15_procent_pismo_n = value;
            }
        }

        /// <summary>
        /// KM/GKM/KMS result of CalculateUkk. Some branches there leave it unchanged, so a value
        /// from an earlier call can survive a later one.
        /// </summary>
        private decimal? _ukk_27_1_10_dluznik_KM_GKM_KMS_pismo_n;

        public decimal? Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n
        {
            get
            {
                return _ukk_27_1_10_dluznik_KM_GKM_KMS_pismo_n;
            }

            set
            {
                _ukk_27_1_10_dluznik_KM_GKM_KMS_pismo_n = value;
            }
        }
        /// <summary>
        /// No method in this class assigns this value. CalculateUkk only reads it, treating null as
        /// zero, so callers set it before that call when it applies.
        /// </summary>
        private decimal? _ukk_27_1_10_dluznik_KMP_pismo_n;

        public decimal? Oe_UKK_27_1_10_dluznik_KMP_pismo_n
        {
            get
            {
                return _ukk_27_1_10_dluznik_KMP_pismo_n;
            }

            set
            {
                _ukk_27_1_10_dluznik_KMP_pismo_n = value;
            }
        }

        /// <summary>
        /// Final UKK figure set by CalculateUkk: either the PZ sum or the 50000 ceiling.
        /// </summary>
        private decimal? _ukk_stosunkowa_obciazajaca_dluznik_pismo_n;
        public decimal? Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n
        {
            get
            {
                return _ukk_stosunkowa_obciazajaca_dluznik_pismo_n;
            }

            set
            {
                _ukk_stosunkowa_obciazajaca_dluznik_pismo_n = value;
            }
        }

        /// <summary>
        /// Steps run in order: bounds from the wage, recorded amounts, percentage figures,
        /// clamping, then totals. The 8% and 15% figures go through the same three comparisons
        /// separately.
        /// </summary>
        public void CalculateUoksie(IOverlordSprawa sprawa, DateTime calculationDate)
        {
            // Without a wage there are no bounds, so the method exits and leaves every result as
            // it was.
            if (Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS == null)
            {
                return;
            }

            this.Log($"Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS: {Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS}");
            // Recalculate with the given date supplies the benefit value that both percentages are
            // taken from; it is the only use of calculationDate in this method.
            var amountsSingle = sprawa.MoneyFlowData.Recalculate(calculationDate);

            // Granice dla 8%
            var maks_8_procent = Oe_UOKSIE_49_1_MAKS_10X_Przecietne_Wynagrodzenie_MSC_GUS;
            this.Log($"Oe_UOKSIE_49_1_MAKS_10X_Przecietne_Wynagrodzenie_MSC_GUS: {maks_8_procent}");

            // The 8% figure starts with the 1/20 and 10x bounds. The bounds are nullable types,
            // but past the wage guard they cannot be null.
            var mini_8_procent = Oe_UOKSIE_49_1_MINI_1of20_Przecietne_Wynagrodzenie_MSC_GUS;
            this.Log($"Oe_UOKSIE_49_1_MINI_1of20_Przecietne_Wynagrodzenie_MSC_GUS: {mini_8_procent}");

            // Granice dla 15%
            var maks_15_procent = Oe_UOKSIE_49_1_MAKS_30X_Przecietne_Wynagrodzenie_MSC_GUS;
            this.Log($"Oe_UOKSIE_49_1_MAKS_30X_Przecietne_Wynagrodzenie_MSC_GUS: {maks_15_procent}");

            var mini_15_procent = Oe_UOKSIE_49_1_MINI_1of10_Przecietne_Wynagrodzenie_MSC_GUS;
            this.Log($"Oe_UOKSIE_49_1_MINI_1of10_Przecietne_Wynagrodzenie_MSC_GUS: {mini_15_procent}");

            // What's already been paid
            var koszty = sprawa.KosztyEgzekucyjne.OeData.Koszty;

            // Each lookup takes the first cost entry of its type and reads its debtor amount
            // without VAT. A missing entry counts as zero, and later entries of the same type are
            // ignored.
            var Oe_UOKSIE_49_1_5_dluznik = koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_49_1_5_dluznik)?.KwotaS_Dluznik ?? decimal.Zero;
            this.Log($"Oe_UOKSIE_49_1_5_dluznik: {Oe_UOKSIE_49_1_5_dluznik}");
            var Oe_UOKSIE_49_1_8_dluznik = koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_49_1_8_dluznik)?.KwotaS_Dluznik ?? decimal.Zero;
            this.Log($"Oe_UOKSIE_49_1_8_dluznik: {Oe_UOKSIE_49_1_8_dluznik}");
            var Oe_UOKSIE_49_1_15_dluznik = koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_49_1_15_dluznik)?.KwotaS_Dluznik ?? decimal.Zero;
            this.Log($"Oe_UOKSIE_49_1_15_dluznik: {Oe_UOKSIE_49_1_15_dluznik}");

            // Jeśli jest już 49.1.15, granice dla 8% są takie same jak dla 15%
            if (Oe_UOKSIE_49_1_15_dluznik > decimal.Zero)
            {
                // Any positive 49.1.15 amount lifts the 8% bounds to the 15% ones. With a wage of
                // 5000, the 8% figure is then clamped to 500..150000 instead of 250..50000.
                this.Log($"Oe_UOKSIE_49_1_15_dluznik > 0: {Oe_UOKSIE_49_1_15_dluznik > decimal.Zero}");

                maks_8_procent = Oe_UOKSIE_49_1_MAKS_30X_Przecietne_Wynagrodzenie_MSC_GUS;
                this.Log($"Oe_UOKSIE_49_1_MAKS_30X_Przecietne_Wynagrodzenie_MSC_GUS: {maks_8_procent}");

                mini_8_procent = Oe_UOKSIE_49_1_MINI_1of10_Przecietne_Wynagrodzenie_MSC_GUS;
                this.Log($"Oe_UOKSIE_49_1_MINI_1of10_Przecietne_Wynagrodzenie_MSC_GUS: {mini_8_procent}");
            }

            var ogolnaWartoscSwiadczenia = amountsSingle.UOKSIE_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz;
            this.Log($"ogolnaWartoscSwiadczenia: {ogolnaWartoscSwiadczenia}");

            // Maksymalnie można zapłacic 8% OŚ, 15% OŚ
            var swiadczenie8ProcentOE = Math.Round(ogolnaWartoscSwiadczenia * MULTIPLIER_8_Percent, 2);

            this.Log($"swiadczenie8ProcentOE: {swiadczenie8ProcentOE}");

            // Math.Round on a decimal with two places uses banker's rounding by default, so an
            // exact half cent rounds to the even digit. A benefit of 10000 gives 800.00 at 8% and
            // 1500.00 at 15%.
            var swiadczenie15ProcentOE = Math.Round(ogolnaWartoscSwiadczenia * MULTIPLIER_15_Percent, 2);

            this.Log($"swiadczenie15ProcentOE: {swiadczenie15ProcentOE}");

            // The recorded sum is added to each new percentage before the comparisons, so the
            // bounds apply to recorded plus new.
            var paidSofar = Oe_UOKSIE_49_1_5_dluznik + Oe_UOKSIE_49_1_8_dluznik + Oe_UOKSIE_49_1_15_dluznik;
            this.Log($"paidSofar: {paidSofar}");

            var suma_stosunkowa_Oe_8_procent = paidSofar + swiadczenie8ProcentOE;

            this.Log($"suma_stosunkowa_Oe_8_procent: {suma_stosunkowa_Oe_8_procent}");

            var suma_stosunkowa_Oe_15_procent = paidSofar + swiadczenie15ProcentOE;

            this.Log($"suma_stosunkowa_Oe_15_procent: {suma_stosunkowa_Oe_15_procent}");

            // KOSZTY - odrzuc dotychczas zapłacone koszty egzekucyjne
            var Oe_UOKSIE_49_1_2_dluznik = (koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_49_1_5_dluznik)?.KwotaS_Dluznik_WithVat ?? decimal.Zero)
                 + (koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_49_1_8_dluznik)?.KwotaS_Dluznik_WithVat ?? decimal.Zero)
                 + (koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_49_1_15_dluznik)?.KwotaS_Dluznik_WithVat ?? decimal.Zero);

            // The clamp branches subtract this VAT-inclusive sum of the same three entries, not
            // paidSofar, from the bound they fall back to.
            this.Log($"Oe_UOKSIE_49_1_2_dluznik: {Oe_UOKSIE_49_1_2_dluznik}");

            // For 8%
            if (suma_stosunkowa_Oe_8_procent < mini_8_procent)
            {
                // Below the minimum, the result becomes the minimum less the recorded amounts.
                // Example: wage 5000, benefit 2000, nothing recorded; 8% is 160, below 250, so the
                // result is 250. When the recorded amounts are not negative, this value is at most
                // the minimum, so the next check does not fire.
                suma_stosunkowa_Oe_8_procent = mini_8_procent.Value - Oe_UOKSIE_49_1_2_dluznik;
            }

            // Strictly inside the bounds, the result is only the new 8% amount, without the
            // recorded sum. A total exactly equal to either bound matches no branch and stays as
            // recorded plus 8%.
            if (suma_stosunkowa_Oe_8_procent > mini_8_procent && suma_stosunkowa_Oe_8_procent < maks_8_procent)
            {
                suma_stosunkowa_Oe_8_procent = swiadczenie8ProcentOE;
            }

            if (suma_stosunkowa_Oe_8_procent > maks_8_procent)
            {
                // Above the maximum, the result is the maximum less the recorded VAT-inclusive
                // amounts. Example: benefit 1000000, wage 5000, nothing recorded; 80000 is above
                // 50000, so the result is 50000.
                suma_stosunkowa_Oe_8_procent = maks_8_procent.Value - Oe_UOKSIE_49_1_2_dluznik;
            }

            // For 15%
            if (suma_stosunkowa_Oe_15_procent < mini_15_procent)
            {
                // The 15% figure follows the same three steps with its own bounds. Example: wage
                // 5000, benefit 2000; 300 is below 500, so the result is 500.
                suma_stosunkowa_Oe_15_procent = mini_15_procent.Value - Oe_UOKSIE_49_1_2_dluznik;
            }

            if (suma_stosunkowa_Oe_15_procent > mini_15_procent && suma_stosunkowa_Oe_15_procent < maks_15_procent)
            {
                // Example: a benefit of 1000000 gives exactly 150000, equal to the maximum, so no
                // branch changes it and it stays 150000.
                suma_stosunkowa_Oe_15_procent = swiadczenie15ProcentOE;
            }

            if (suma_stosunkowa_Oe_15_procent > maks_15_procent)
            {
                // Above the 30x maximum, the result is that maximum less the recorded
                // VAT-inclusive amounts.
                suma_stosunkowa_Oe_15_procent = maks_15_procent.Value - Oe_UOKSIE_49_1_2_dluznik;
            }

            // The clamped sums become the 49.1.8 and 49.1.15 results, and the totals below are
            // built from these properties.
            Oe_UOKSIE_49_1_8_dluznik_pismo_n = suma_stosunkowa_Oe_8_procent;
            this.Log($"Oe_UOKSIE_49_1_8_dluznik_pismo_n: {Oe_UOKSIE_49_1_8_dluznik_pismo_n}");

            Oe_UOKSIE_49_1_15_dluznik_pismo_n = suma_stosunkowa_Oe_15_procent;
            this.Log($"Oe_UOKSIE_49_1_15_dluznik_pismo_n: {Oe_UOKSIE_49_1_15_dluznik_pismo_n}");

            // The 49.2 amount is the PZ amount with VAT from the first lookup in this order that
            // gives a value: 49.2 first, then the six UKK 29.x types. If none gives a value, it is
            // zero.
            var Oe_UOKSIE_49_2_dluznik = koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UOKSIE_49_2_dluznik)?.KwotaPZ_WithVat
                 ?? koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824)?.KwotaPZ_WithVat
                 ?? koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz)?.KwotaPZ_WithVat
                 ?? koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UKK_29_1_dluznik_5_procent_na_podst_art_824)?.KwotaPZ_WithVat
                 ?? koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UKK_29_1_dluznik_5_procent_umorzenie_na_wniosek_wierz)?.KwotaPZ_WithVat
                 ?? koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824)?.KwotaPZ_WithVat
                 ?? koszty.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz)?.KwotaPZ_WithVat ?? decimal.Zero;

            this.Log($"Oe_UOKSIE_49_2_dluznik: {Oe_UOKSIE_49_2_dluznik}");

            // KMP cases use the clamped figures as totals without adding the 49.2 amount.
            if (sprawa.Typ == ETypSprawy.Kmp)
            {
                this.Log($"sprawa.Typ: {sprawa.Typ}");

                Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n = Oe_UOKSIE_49_1_8_dluznik_pismo_n;

                this.Log($"Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n: {Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n}");

                Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n = Oe_UOKSIE_49_1_15_dluznik_pismo_n;

                this.Log($"Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n: {Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n}");
            }
            else
            {
                // Dla stosunkowej OŚ obciążającej dla Dłużnika - wartość z pkt 49.1.6 lub 49.1.7 powiększona o 49.2
                Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n = Oe_UOKSIE_49_1_8_dluznik_pismo_n + Oe_UOKSIE_49_2_dluznik;

                this.Log($"Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n: {Oe_UOKSIE_stosunkowa_Oe_8_procent_obciazajaca_dluznik_pismo_n}");

                // Outside KMP, both totals add the 49.2 amount. Example: an 8% result of 250 with
                // a 49.2 amount of 100 gives a total of 350.
                Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n = Oe_UOKSIE_49_1_15_dluznik_pismo_n + Oe_UOKSIE_49_2_dluznik;

                this.Log($"Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n: {Oe_UOKSIE_stosunkowa_Oe_15_procent_obciazajaca_dluznik_pismo_n}");
            }
        }

        /// <summary>
        /// Works only from the case's cost entries and money-flow data. It chooses a minimum from
        /// what is recorded and which enforcement methods have amounts, applies the 50000 ceiling,
        /// and then sets the KM/GKM/KMS result and the final UKK figure.
        /// </summary>
        public void CalculateUkk(IOverlordSprawa sprawa, DateTime calculationDate)
        {
            // Same wage guard as CalculateUoksie; on return, both UKK results keep whatever they
            // held.
            if (Oe_UOKSIE_Przecietne_Wynagrodzenie_MSC_GUS == null)
            {
                return;
            }

            var koszty = sprawa.KosztyEgzekucyjne.OeData.Koszty;

            // Ten percent of the UKK base: a base of 1500 gives 150, and a base of 5000 gives 500.
            var totalPlaynyOverInterval_PZ = sprawa.MoneyFlowData.UKK_Do_Liczenia_Stosunkowej_Oe_Wartosc_swiadczenia_pz * MULTIPLIER_10_Percent;
            this.Log($"totalPlaynyOverInterval_PZ: {totalPlaynyOverInterval_PZ}");

            // What's actually been paid
            var Oe_UKK_27_1_10_dluznik_Actual = GetKwotaS_Dluznik(koszty, EDBValue.Oe_UKK_27_1_10_dluznik);
            this.Log($"Oe_UKK_27_1_10_dluznik_Actual: {Oe_UKK_27_1_10_dluznik_Actual}");

            // Both 27.x amounts come from GetKwotaS_Dluznik, the debtor amount with VAT, and
            // missing entries read as zero.
            var Oe_UKK_27_2_3_dluznik_Actual = GetKwotaS_Dluznik(koszty, EDBValue.Oe_UKK_27_2_3_dluznik);
            this.Log($"Oe_UKK_27_2_3_dluznik_Actual: {Oe_UKK_27_2_3_dluznik_Actual}");

            // The six 29.x types are read twice: PZ amounts with VAT here, and S sums with VAT
            // below. Each set feeds its own total at the end.
            var Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual = GetKwotaPz(koszty, EDBValue.Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824);
            this.Log($"Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual: {Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual}");

            var Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual = GetKwotaPz(koszty, EDBValue.Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz);
            this.Log($"Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual: {Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual}");

            var Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual = GetKwotaPz(koszty, EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824);
            this.Log($"Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual: {Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual}");

            var Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual = GetKwotaPz(koszty, EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz);
            this.Log($"Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual: {Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual}");

            var Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual = GetKwotaPz(koszty, EDBValue.Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824);
            this.Log($"Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual: {Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual}");

            var Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual = GetKwotaPz(koszty, EDBValue.Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz);
            this.Log($"Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual: {Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual}");

            // In Kwoty S
            var Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual_S = GetKwotaS(koszty, EDBValue.Oe_UKK_29_1_10_procent_dluznik_na_podst_art_824);
            this.Log($"Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual_S: {Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual_S}");

            var Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S = GetKwotaS(koszty, EDBValue.Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz);
            this.Log($"Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S: {Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S}");

            var Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual_S = GetKwotaS(koszty, EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824);
            this.Log($"Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual_S: {Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual_S}");

            var Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual_S = GetKwotaS(koszty, EDBValue.Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz);
            this.Log($"Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual_S: {Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual_S}");

            var Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual_S = GetKwotaS(koszty, EDBValue.Oe_UKK_29_3_5_procent_dluznik_na_podst_art_824);
            this.Log($"Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual_S: {Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual_S}");

            var Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S = GetKwotaS(koszty, EDBValue.Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz);
            this.Log($"Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S: {Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S}");

            // Sposoby egzekucji
            var egzekucjaDluznik = koszty?.FirstOrDefault(x => x.DBValueType == EDBValue.Oe_UKK_27_1_10_dluznik)?.SingleSposobEgzekucjiDluznik;

            // NIERUCHOMOSC
            var Nieruchomosc_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.Nieruchomosc);

            // WYNAGRODZENIE ZA PRACE
            var WynagrodzenieZaPrace_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.WynagrodzenieZaPrace);

            // RACHUNEK BANKOWY
            var RachunekBankowy_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.RachunekBankowy);

            // WIERZYTELNOŚĆ
            var Wierzytelnosc_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.Wierzytelnosc);

            // PRAWO MAJATKOWE
            var PrawoMajatkowe_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.PrawoMajatkowe);

            // RUCHOMOSC
            var Ruchomosc_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.Ruchomosc);

            // WPLATA BEZPOSREDNIA
            var WplataBezposrednia_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.WplataBezposrednia);

            // Emerytura
            var Emerytura_Actual = GetSposobEgzekucjiKwotaS(egzekucjaDluznik, ESposobEgzekucji.Emerytura);

            // Method amounts come only from the method list of the first 27.1.10 entry, so with no
            // such entry every amount is zero. The count covers the six monetary methods only,
            // leaving out real estate and movables, so it ranges from 0 to 6.
            var sposoby_egzekucji_pieniezne = 0;
            sposoby_egzekucji_pieniezne += WynagrodzenieZaPrace_Actual > 0 ? 1 : 0;
            sposoby_egzekucji_pieniezne += RachunekBankowy_Actual > 0 ? 1 : 0;
            sposoby_egzekucji_pieniezne += Wierzytelnosc_Actual > 0 ? 1 : 0;
            sposoby_egzekucji_pieniezne += PrawoMajatkowe_Actual > 0 ? 1 : 0;
            sposoby_egzekucji_pieniezne += Emerytura_Actual > 0 ? 1 : 0;
            sposoby_egzekucji_pieniezne += WplataBezposrednia_Actual > 0 ? 1 : 0;

            this.Log($"sposoby_egzekucji_pieniezne: {sposoby_egzekucji_pieniezne}");

            // The minimum stays 0 when no branch below matches. That happens when a recorded
            // amount is negative, or when only 27.1.10 is recorded and no method has a positive
            // amount.
            decimal UKK_28_2_MINI_200;

            //2.28.2. dłużnik jeżeli Wasz dłużnik ma dwa tej samej lub innej wielkości wierzytelności (w tym alimenty), to powyższe wartości 200zł oraz 300zł (lub 0 zł), należy zwiększyć odpowiednio do kwoty 400 zł lub 600 zł
            UKK_28_2_MINI_200 = default(decimal);

            // Nothing recorded for either 27.x type gives the 200 minimum.
            if (Oe_UKK_27_1_10_dluznik_Actual == decimal.Zero && Oe_UKK_27_2_3_dluznik_Actual == decimal.Zero)
            {
                UKK_28_2_MINI_200 = OE_UKK_28_2_MINI_200;
            }
            else if (Oe_UKK_27_2_3_dluznik_Actual > decimal.Zero && Oe_UKK_27_1_10_dluznik_Actual == decimal.Zero)
            {
                // Any positive 27.2.3 amount gives 300, whether or not 27.1.10 is recorded.
                UKK_28_2_MINI_200 = OE_UKK_28_3_MINI_300;
            }
            else if (Oe_UKK_27_2_3_dluznik_Actual > decimal.Zero && Oe_UKK_27_1_10_dluznik_Actual > decimal.Zero)
            {
                UKK_28_2_MINI_200 = OE_UKK_28_3_MINI_300;
            }
            else if (Oe_UKK_27_2_3_dluznik_Actual == decimal.Zero && Oe_UKK_27_1_10_dluznik_Actual > decimal.Zero)
            {
                // With only 27.1.10 recorded: real estate or movables give 300, and at least two
                // monetary methods also give 300. Exactly one monetary method gives 200.
                if (Nieruchomosc_Actual > decimal.Zero
                    || Ruchomosc_Actual > decimal.Zero)
                {
                    UKK_28_2_MINI_200 = OE_UKK_28_3_MINI_300;
                }
                else if (sposoby_egzekucji_pieniezne >= 2)
                {
                    UKK_28_2_MINI_200 = OE_UKK_28_3_MINI_300;
                }
                else if (WynagrodzenieZaPrace_Actual > decimal.Zero
                    || RachunekBankowy_Actual > decimal.Zero
                    || Wierzytelnosc_Actual > decimal.Zero
                    || PrawoMajatkowe_Actual > decimal.Zero
                    || Emerytura_Actual > decimal.Zero
                    || WplataBezposrednia_Actual > decimal.Zero)
                {
                    UKK_28_2_MINI_200 = OE_UKK_28_2_MINI_200;
                }
            }

            this.Log($"UKK_28_2_MINI_200: {UKK_28_2_MINI_200}");

            // SUMOWANIE

            // No matter what, total costs calculated
            var totalCostsCalculated = Oe_UKK_27_1_10_dluznik_Actual + Oe_UKK_27_2_3_dluznik_Actual + totalPlaynyOverInterval_PZ;
            this.Log($"totalCostsCalculated: {totalCostsCalculated}");

            // 27.1.zd.2.5.UKK - maksymalna suma łącznie komornik + wierzyciel
            decimal UKK_MAKS_Nieruchomosc;
            // totalCostsCalculated is the two recorded 27.x amounts plus the new 10%; with nothing
            // recorded and a base of 1500 it is 150. Both caps stay zero unless that total reaches
            // 50000.
            UKK_MAKS_Nieruchomosc = default(decimal);
            decimal UKK_MAKS_Pieniezne;
            UKK_MAKS_Pieniezne = default(decimal);

            // At 50000 or more, the result is the ceiling less the recorded 27.x amounts. If both
            // real estate and a monetary method have amounts, the ceiling counts twice, giving
            // 100000 less the recorded amounts.
            if (totalCostsCalculated >= OE_UKK_25_zd_2_MAKS_50000)
            {
                UKK_MAKS_Nieruchomosc = Nieruchomosc_Actual > decimal.Zero ? OE_UKK_25_zd_2_MAKS_50000 : decimal.Zero;
                this.Log($"UKK_MAKS_Nieruchomosc: {UKK_MAKS_Nieruchomosc}");

                UKK_MAKS_Pieniezne = sposoby_egzekucji_pieniezne > 0 ? OE_UKK_25_zd_2_MAKS_50000 : decimal.Zero;
                this.Log($"UKK_MAKS_Pieniezne: {UKK_MAKS_Pieniezne}");

                // Real estate alone gives 50000 + 0, and no real estate gives 50000, so only real
                // estate together with a monetary method raises the figure above one ceiling.
                Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n = UKK_MAKS_Nieruchomosc == OE_UKK_25_zd_2_MAKS_50000
                    ? UKK_MAKS_Nieruchomosc + UKK_MAKS_Pieniezne - Oe_UKK_27_2_3_dluznik_Actual - Oe_UKK_27_1_10_dluznik_Actual
                    : OE_UKK_25_zd_2_MAKS_50000 - Oe_UKK_27_2_3_dluznik_Actual - Oe_UKK_27_1_10_dluznik_Actual;
            }

            // Only totals below 50000 change here. The capped value set above therefore survives,
            // unless the minimum is 0, in which case the final else sets the result to zero.
            if (UKK_28_2_MINI_200 == OE_UKK_28_2_MINI_200)
            {
                // Below the minimum, the result is the minimum less the recorded amounts. Example:
                // base 1500, nothing recorded; the total of 150 is below 200, so the result is
                // 200.
                if (totalCostsCalculated < OE_UKK_28_2_MINI_200)
                {
                    // Aktualnie pozostały do zapłaty to 200 pomniejszone o juz wprowadzone kwoty
                    Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n = OE_UKK_28_2_MINI_200
                        - Oe_UKK_27_2_3_dluznik_Actual
                        - Oe_UKK_27_1_10_dluznik_Actual;
                }
                else if (totalCostsCalculated > OE_UKK_28_2_MINI_200
                        && totalCostsCalculated < OE_UKK_25_zd_2_MAKS_50000)
                {
                    // Between the minimum and the ceiling, the result is only the new 10% amount,
                    // so a base of 5000 gives 500. A total exactly equal to 200 matches neither
                    // branch and leaves the previous result.
                    Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n = totalPlaynyOverInterval_PZ;
                }
            }
            else if (UKK_28_2_MINI_200 == OE_UKK_28_3_MINI_300)
            {
                // Same steps with 300: a base of 2500 with nothing recorded gives a total of 250,
                // below 300, so the result is 300.
                if (totalCostsCalculated < OE_UKK_28_3_MINI_300)
                {
                    // Aktualnie pozostały do zapłaty to 300 pomniejszone o juz wprowadzone kwoty
                    Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n = OE_UKK_28_3_MINI_300
                        - Oe_UKK_27_2_3_dluznik_Actual
                        - Oe_UKK_27_1_10_dluznik_Actual;
                }
                else if (totalCostsCalculated > OE_UKK_28_3_MINI_300
                        && totalCostsCalculated < OE_UKK_25_zd_2_MAKS_50000)
                {
                    Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n = totalPlaynyOverInterval_PZ;
                }
            }
            // None of conditions true
            else
            {
                // A zero minimum sets the result to zero, even after the ceiling branch above has
                // assigned it.
                Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n = decimal.Zero;
                this.Log("Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n = 0");
            }

            this.Log($"Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n: {Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n}");

            // The PZ total adds this result, the externally set KMP value (null as zero) and the
            // six 29.x PZ amounts.
            var sumaRazem_pz_Z_juz_wprowadzonymi_oe_sp4_Community = Oe_UKK_27_1_10_dluznik_KM_GKM_KMS_pismo_n.GetValueOrDefault()
                + Oe_UKK_27_1_10_dluznik_KMP_pismo_n.GetValueOrDefault()
                + Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual
                + Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual
                + Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual
                + Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual
                + Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual
                + Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual;

            this.Log($"sumaRazem_pz_Z_juz_wprowadzonymi_oe_sp4_Community: {sumaRazem_pz_Z_juz_wprowadzonymi_oe_sp4_Community}");

            // The S total uses the recorded 27.x amounts rather than the new result, plus the six
            // 29.x S sums with VAT.
            var sumaRazem_s_Z_juz_wprowadzonymi_oe_sp4_Community = Oe_UKK_27_1_10_dluznik_Actual
                        + Oe_UKK_27_2_3_dluznik_Actual
                        + Oe_UKK_29_1_10_procent_dluznik_z_podstawy_art_824_Actual_S
                        + Oe_UKK_29_1_10_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S
                        + Oe_UKK_29_1_wierzyciel_5_procent_na_podst_art_824_Actual_S
                        + Oe_UKK_29_1_wierzyciel_5_procent_umorzenie_na_wniosek_wierz_Actual_S
                        + Oe_UKK_29_3_5_procent_dluznik_z_podstawy_art_824_Actual_S
                        + Oe_UKK_29_3_5_procent_dluznik_umorzenie_na_wniosek_wierz_Actual_S;

            this.Log($"sumaRazem_s_Z_juz_wprowadzonymi_oe_sp4_Community: {sumaRazem_s_Z_juz_wprowadzonymi_oe_sp4_Community}");

            // Only the combined total is compared with the ceiling; what gets stored is the PZ
            // total alone, unless the cap applies.
            var OVERALL_UKK_BEZ_UBEZPIECZENIA = sumaRazem_pz_Z_juz_wprowadzonymi_oe_sp4_Community + sumaRazem_s_Z_juz_wprowadzonymi_oe_sp4_Community;

            this.Log($"OVERALL_UKK_BEZ_UBEZPIECZENIA: {OVERALL_UKK_BEZ_UBEZPIECZENIA}");

            // UKK
            if (OVERALL_UKK_BEZ_UBEZPIECZENIA > OE_UKK_25_zd_2_MAKS_50000)
            {
                // Over the ceiling, the PZ total is kept uncapped when real estate contributed a
                // cap; otherwise the figure is cut to 50000. Example: PZ 30000 and S 25000 give
                // 55000, so without real estate the result is 50000.
                if (UKK_MAKS_Nieruchomosc > decimal.Zero)
                {
                    Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n = sumaRazem_pz_Z_juz_wprowadzonymi_oe_sp4_Community;
                }
                else
                {
                    Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n = OE_UKK_25_zd_2_MAKS_50000;
                }
            }
            else
            {
                Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n = sumaRazem_pz_Z_juz_wprowadzonymi_oe_sp4_Community;
            }

            this.Log($"Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n: {Oe_UKK_stosunkowa_Oe_obciazajaca_dluznik_pismo_n}");
        }

        /// <summary>
        /// Returns the debtor S amount with VAT from the first entry of the type, or zero when
        /// there is none. The paid sums in CalculateUoksie read the amount without VAT instead.
        /// </summary>
        private decimal GetKwotaS_Dluznik(System.Collections.Generic.IEnumerable<IKosztEgzekucyjny> koszty, EDBValue valueType)
        {
            return koszty.FirstOrDefault(x => x.DBValueType == valueType)?.KwotaS_Dluznik_WithVat ?? decimal.Zero;
        }

        /// <summary>
        /// Returns the PZ amount with VAT from the first entry of the type, or zero when there is
        /// none.
        /// </summary>
        private decimal GetKwotaPz(System.Collections.Generic.IEnumerable<IKosztEgzekucyjny> koszty, EDBValue valueType)
        {
            return koszty.FirstOrDefault(x => x.DBValueType == valueType)?.KwotaPZ_WithVat ?? decimal.Zero;
        }

        /// <summary>
        /// Returns the S total amount with VAT from the first entry of the type, or zero when there
        /// is none.
        /// </summary>
        private decimal GetKwotaS(System.Collections.Generic.IEnumerable<IKosztEgzekucyjny> koszty, EDBValue valueType)
        {
            return koszty.FirstOrDefault(x => x.DBValueType == valueType)?.KwotaS_Suma_WithVat ?? decimal.Zero;
        }

        /// <summary>
        /// Sums the debtor S amounts with VAT across all method entries of the given kind. A null
        /// list gives zero, and so does a list with no matches, because Sum over nothing is zero.
        /// </summary>
        private decimal GetSposobEgzekucjiKwotaS(System.Collections.Generic.IEnumerable<ISingleSposobEgzekucjiDluznik> sposobyEgzekucji, ESposobEgzekucji egzekucja)
        {
            return sposobyEgzekucji?.Where(x => x.SposobEgzekucji == egzekucja)?.Sum(x => x.KwotaS_Dluznik_WithVat) ?? decimal.Zero;
        }
    }
}
